/*
 * Reads the sensor-event part of a section sensor row. A shared type adapter reads the event type
 * from the same row. The event id and name are read under an alias for sensorevent as joined under
 * application_product_section_sensor, not under the product-level table.
 */
using System.Collections.Immutable;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosSensor;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao
{
    internal sealed class EventoSensorSensorSecaoProdutoAplicacaoDatabaseAdapter : DatabaseToObjectAdapter<EventoSensorSensorSecaoProdutoAplicacao>
    {
        /// <summary>
        /// Only this second table name differs from the product-level event adapter, so the two
        /// adapters read their columns under different aliases.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("sensorevent", "application_product_section_sensor");
        private readonly TipoEventoSensorEventoSensorDatabaseAdapter tipoEventoAdapter;

        public EventoSensorSensorSecaoProdutoAplicacaoDatabaseAdapter(TipoEventoSensorEventoSensorDatabaseAdapter tipoEventoAdapter) => this.tipoEventoAdapter = tipoEventoAdapter;

        public EventoSensorSensorSecaoProdutoAplicacao FromDataReader(MappedDbDataReader reader) =>
            new EventoSensorSensorSecaoProdutoAplicacao(
                tipoEventoAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, "idsensorevent"),
                reader.GetString(TableAlias, "name"));
    }
}
