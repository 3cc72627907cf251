/*
 * Reads the event-type part of an alarm event row. The column alias is computed once, statically,
 * from the alarmeventtype table and its alarmevent parent. Both the type's identity and its name
 * are read under that alias from the reader that EventoAlarmeDatabaseAdapter passes in.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosAlarme.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosAlarme
{
    public sealed class TipoEventoAlarmeEventoAlarmeDatabaseAdapter :
        DatabaseToObjectAdapter<TipoEventoAlarmeEventoAlarme>
    {
        private static readonly string TableAlias = TableAliasing.GetTableAlias("alarmeventtype", "alarmevent");

        public TipoEventoAlarmeEventoAlarme FromDataReader(MappedDbDataReader reader)
        {
            return new TipoEventoAlarmeEventoAlarme(
                 identidade: reader.GetInt32(TableAlias, "idalarmeventtype"),
                 nome: reader.GetString(TableAlias, "name"));
        }
    }
}
