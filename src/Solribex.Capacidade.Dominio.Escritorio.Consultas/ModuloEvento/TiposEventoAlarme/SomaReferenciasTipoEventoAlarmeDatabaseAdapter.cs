/*
 * Maps a row to SomaReferenciasTipoEventoAlarme, pairing the int idalarmeventtype with the 64-bit
 * count_alarmevent value. Both go to the constructor by position, so their order must match its
 * parameters.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoAlarme.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoAlarme
{
    internal sealed class SomaReferenciasTipoEventoAlarmeDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasTipoEventoAlarme>
    {
        public SomaReferenciasTipoEventoAlarme FromDataReader(MappedDbDataReader reader) =>
            new SomaReferenciasTipoEventoAlarme(reader.GetInt32("idalarmeventtype"),
                                                reader.GetInt64("count_alarmevent"));
    }
}
