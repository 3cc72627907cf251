/*
 * Builds a name entry from one result row using unqualified columns: product-application id,
 * sensor-event id and name. The name is read through GetNotNullString, whereas the full-record
 * adapters here read names with GetString.
 */
using System.Collections.Immutable;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao
{
    internal sealed class NomeSensorProdutoAplicacaoDatabaseAdapter : DatabaseToObjectAdapter<NomeSensorProdutoAplicacao>
    {
        public NomeSensorProdutoAplicacao FromDataReader(MappedDbDataReader reader) =>
            new NomeSensorProdutoAplicacao(
                reader.GetInt32("idproductapplication"),
                reader.GetInt32("idsensorevent"),
                reader.GetNotNullString("name"));
    }
}
