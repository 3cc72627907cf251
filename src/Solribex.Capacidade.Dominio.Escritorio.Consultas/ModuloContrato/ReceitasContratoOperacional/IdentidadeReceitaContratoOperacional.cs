/*
 * An immutable three-part key for an operational-contract recipe, holding recipe, service-order
 * and operation identities. ReceitaContratoOperacionalDatabaseAdapter turns it into query
 * parameters.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ReceitasContratoOperacional
{
    internal sealed class IdentidadeReceitaContratoOperacional
    {
        /// <summary>
        /// Values are stored as given, with no validation.
        /// </summary>
        public IdentidadeReceitaContratoOperacional(int receita, int ordemServico, int operacao)
        {
            Receita = receita;
            OrdemServico = ordemServico;
            Operacao = operacao;
        }

        public int Receita { get; }
        public int OrdemServico { get; }
        public int Operacao { get; }
    }
}
