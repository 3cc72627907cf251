/*
 * Maps one row to a SomaReferenciasConfiguracaoOperacao. The object holds the operation
 * configuration id, the operation id and two counts.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.ConfiguracoesOperacao
{
    internal sealed class SomaReferenciasConfiguracaoOperacaoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasConfiguracaoOperacao>
    {
        public SomaReferenciasConfiguracaoOperacao FromDataReader(MappedDbDataReader reader)
        {
            // Columns are read by bare name; the two ids use GetInt32 and the two counts use
            // GetInt64, so the count columns have to be readable as 64-bit integers.
            return new SomaReferenciasConfiguracaoOperacao(
                reader.GetInt32("idoperationconfiguration"), reader.GetInt32("idoperation"), reader.GetInt64("count_opeartion_configuration_sensor"), reader.GetInt64("count_product_application")
                );
        }
    }
}
