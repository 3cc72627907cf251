/*
 * Maps one result row to SomaReferenciasEventoSensor. It reads idsensoreventtype and idsensorevent
 * as ints and the four count_ columns as 64-bit integers. The values reach the constructor by
 * position, so reordering these reads would change which field receives which count.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosSensor.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosSensor
{
    internal sealed class SomaReferenciasEventoSensorDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasEventoSensor>
    {
        public SomaReferenciasEventoSensor FromDataReader(MappedDbDataReader reader) =>
            new SomaReferenciasEventoSensor(reader.GetInt32("idsensoreventtype"),
                                            reader.GetInt32("idsensorevent"),
                                            reader.GetInt64("count_application_product_section_sensor"),
                                            reader.GetInt64("count_application_product_sensor"),
                                            reader.GetInt64("count_controller_sensor"),
                                            reader.GetInt64("count_opeartion_configuration_sensor"));
    }
}
