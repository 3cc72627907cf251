/*
 * Maps a row into a SomaReferenciasContratoOperacional: the service-order and operation
 * identifiers as Int32, plus two reference counts as Int64.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosOperacionais.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosOperacionais
{
    internal sealed class SomaReferenciasContratoOperacionalDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasContratoOperacional>
    {
        public SomaReferenciasContratoOperacional FromDataReader(MappedDbDataReader reader)
        {
            // The counts come from count_mission and count_recipe_operationalcontract, so the
            // query must select those computed columns next to the two id columns.
            return new SomaReferenciasContratoOperacional
            (
                idordemservico: reader.GetInt32("idorderservice"),
                idoperacao: reader.GetInt32("idoperation"),
                referenciaMissao: reader.GetInt64("count_mission"),
                referenciaReceita: reader.GetInt64("count_recipe_operationalcontract")
            );
        }
    }
}
