/*
 * Reads the sensor-event part of a product-application sensor row. A shared type adapter first
 * reads the event type from the same row. The event id and name are then taken from columns
 * qualified by an alias for the sensorevent table as joined under application_product_sensor.
 */
using System.Collections.Immutable;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosSensor;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao
{
    internal sealed class EventoSensorSensorProdutoAplicacaoDatabaseAdapter : DatabaseToObjectAdapter<EventoSensorSensorProdutoAplicacao>
    {
        /// <summary>
        /// Computed once when the type initializes. Reading through this alias ties idsensorevent
        /// and name to the sensorevent table, separate from the unqualified name column that
        /// SensorProdutoAplicacaoDatabaseAdapter reads.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("sensorevent", "application_product_sensor");
        private readonly TipoEventoSensorEventoSensorDatabaseAdapter tipoEventoAdapter;

        public EventoSensorSensorProdutoAplicacaoDatabaseAdapter(TipoEventoSensorEventoSensorDatabaseAdapter tipoEventoAdapter) => this.tipoEventoAdapter = tipoEventoAdapter;

        public EventoSensorSensorProdutoAplicacao FromDataReader(MappedDbDataReader reader) =>
            new EventoSensorSensorProdutoAplicacao(
                tipoEventoAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, "idsensorevent"),
                reader.GetString(TableAlias, "name"));
    }
}
