/*
 * Builds the reference-sum value for an operational-contract recipe from three integer key columns
 * of the current row: recipe, service order and operation.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ReceitasContratoOperacional
{
    internal sealed class SomaReferenciasReceitaContratoOperacionalDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasReceitaContratoOperacional>
    {
        public SomaReferenciasReceitaContratoOperacional FromDataReader(MappedDbDataReader reader)
        {
            // These lookups use the column name alone, with no table or alias, unlike the other
            // adapters. The row must therefore expose idrecipe, idorderservice and idoperation
            // under exactly these names.
            var receita = reader.GetInt32("idrecipe");
            var ordemServico = reader.GetInt32("idorderservice");
            var operacao = reader.GetInt32("idoperation");

            return new SomaReferenciasReceitaContratoOperacional(receita, ordemServico, operacao);
        }
    }
}
