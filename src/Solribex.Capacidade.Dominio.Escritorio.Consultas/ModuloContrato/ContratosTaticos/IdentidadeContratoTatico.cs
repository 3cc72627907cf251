/*
 * An immutable two-part key for a tactical contract, made of a micro-planning identity and an
 * activity identity. The single-contract lookup uses it as its query parameter.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosTaticos
{
    internal sealed class IdentidadeContratoTatico
    {
        /// <summary>
        /// Both values are stored exactly as given, with no range or zero checks.
        /// </summary>
        public IdentidadeContratoTatico(int microPlanejamento, int atividade)
        {
            MicroPlanejamento = microPlanejamento;
            Atividade = atividade;
        }

        public int MicroPlanejamento { get; }
        public int Atividade { get; }
    }
}
