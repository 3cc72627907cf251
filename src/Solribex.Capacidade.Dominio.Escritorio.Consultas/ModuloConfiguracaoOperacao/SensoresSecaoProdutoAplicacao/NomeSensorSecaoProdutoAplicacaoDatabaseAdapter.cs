/*
 * Builds a section sensor name entry from one row using bare column names: section id,
 * sensor-event id and name. The name is read with GetNotNullString, unlike the GetString calls in
 * the full-record adapters.
 */
using System.Collections.Immutable;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao
{
    internal sealed class NomeSensorSecaoProdutoAplicacaoDatabaseAdapter : DatabaseToObjectAdapter<NomeSensorSecaoProdutoAplicacao>
    {
        public NomeSensorSecaoProdutoAplicacao FromDataReader(MappedDbDataReader reader) =>
            new NomeSensorSecaoProdutoAplicacao(
                reader.GetInt32("idproductapplicationsection"),
                reader.GetInt32("idsensorevent"),
                reader.GetNotNullString("name"));
    }
}
