/*
 * Maps product-application sensor rows in both directions. For reading, it builds a full record:
 * two nested adapters supply the product-application and sensor-event parts from the same row, and
 * the sensor's name and sensor number come from unqualified columns. For writing, it turns an
 * identity into the two key parameters on the application_product_sensor table.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao
{
    internal sealed class SensorProdutoAplicacaoDatabaseAdapter :
        DatabaseToObjectAdapter<SensorProdutoAplicacao>,
        ObjectToDatabaseAdapter<IdentidadeSensorProdutoAplicacao>
    {
        private readonly ProdutoAplicacaoSensorProdutoAplicacaoDatabaseAdapter produtoAplicacaoAdapter;
        private readonly EventoSensorSensorProdutoAplicacaoDatabaseAdapter eventoSensorAdapter;

        public SensorProdutoAplicacaoDatabaseAdapter(
            ProdutoAplicacaoSensorProdutoAplicacaoDatabaseAdapter produtoAplicacaoAdapter,
            EventoSensorSensorProdutoAplicacaoDatabaseAdapter eventoSensorAdapter)
        {
            this.produtoAplicacaoAdapter = produtoAplicacaoAdapter;
            this.eventoSensorAdapter = eventoSensorAdapter;
        }

        public SensorProdutoAplicacao FromDataReader(MappedDbDataReader reader) =>
            new SensorProdutoAplicacao(
                produtoAplicacaoAdapter.FromDataReader(reader),
                eventoSensorAdapter.FromDataReader(reader),
                reader.GetString("name"),
                reader.GetInt32("sensor_number"));

        /// <summary>
        /// Yields its values lazily, product application first and then sensor event, matching the
        /// identity's fields. For identity (3, 7) it produces idproductapplication = 3 and
        /// idsensorevent = 7, both on application_product_sensor.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeSensorProdutoAplicacao value)
        {
            yield return new DbParameterDefinition("application_product_sensor", "idproductapplication", value.ProdutoAplicacao);
            yield return new DbParameterDefinition("application_product_sensor", "idsensorevent", value.EventoSensor);
        }
    }
}
