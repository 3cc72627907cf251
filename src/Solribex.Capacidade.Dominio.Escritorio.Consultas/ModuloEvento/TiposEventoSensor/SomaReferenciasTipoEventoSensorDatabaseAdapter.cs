/*
 * Maps one reader row to a SomaReferenciasTipoEventoSensor, pairing the type id with its reference
 * count.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoSensor.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoSensor
{
    internal sealed class SomaReferenciasTipoEventoSensorDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasTipoEventoSensor>
    {
        /// <summary>
        /// count_sensorevent is read with GetInt64, matching a long count rather than an int.
        /// </summary>
        public SomaReferenciasTipoEventoSensor FromDataReader(MappedDbDataReader reader) =>
            new SomaReferenciasTipoEventoSensor(
                reader.GetInt32("idsensoreventtype"),
                reader.GetInt64("count_sensorevent"));
    }
}
