/*
 * Maps section sensor rows in both directions. For reading, two nested adapters build a section
 * part and a sensor-event part from the same row, and the sensor's name and sensor number come
 * from unqualified columns. For writing, it turns an identity into the two key parameters on
 * application_product_section_sensor.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao
{
    internal sealed class SensorSecaoProdutoAplicacaoDatabaseAdapter :
        DatabaseToObjectAdapter<SensorSecaoProdutoAplicacao>,
        ObjectToDatabaseAdapter<IdentidadeSensorSecaoProdutoAplicacao>
    {
        private readonly SecaoProdutoAplicacaoSensorSecaoProdutoAplicacaoDatabaseAdapter secaoProdutoAplicacaoAdapter;
        private readonly EventoSensorSensorSecaoProdutoAplicacaoDatabaseAdapter eventoSensorAdapter;

        public SensorSecaoProdutoAplicacaoDatabaseAdapter(
            SecaoProdutoAplicacaoSensorSecaoProdutoAplicacaoDatabaseAdapter secaoProdutoAplicacaoAdapter,
            EventoSensorSensorSecaoProdutoAplicacaoDatabaseAdapter eventoSensorAdapter)
        {
            this.secaoProdutoAplicacaoAdapter = secaoProdutoAplicacaoAdapter;
            this.eventoSensorAdapter = eventoSensorAdapter;
        }

        /// <summary>
        /// Arguments follow the record's constructor order: section, event, name, then sensor
        /// number.
        /// </summary>
        public SensorSecaoProdutoAplicacao FromDataReader(MappedDbDataReader reader) =>
            new SensorSecaoProdutoAplicacao(
                secaoProdutoAplicacaoAdapter.FromDataReader(reader),
                eventoSensorAdapter.FromDataReader(reader),
                reader.GetString("name"),
                reader.GetInt32("sensor_number"));

        /// <summary>
        /// Yields its values lazily on enumeration, section id first and then sensor-event id. For
        /// identity (12, 4) it produces idproductapplicationsection = 12 and idsensorevent = 4,
        /// both on application_product_section_sensor.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeSensorSecaoProdutoAplicacao value)
        {
            yield return new DbParameterDefinition("application_product_section_sensor", "idproductapplicationsection", value.SecaoProdutoAplicacao);
            yield return new DbParameterDefinition("application_product_section_sensor", "idsensorevent", value.EventoSensor);
        }
    }
}
