/*
 * Builds a NomeTipoEventoAlarme from the idalarmeventtype and name columns of the current row. The
 * name is read with GetNotNullString, whereas TipoEventoAlarmeDatabaseAdapter reads it with
 * GetString.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoAlarme.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

using System.Diagnostics.CodeAnalysis;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoAlarme
{
    internal sealed class NomeTipoEventoAlarmeDatabaseAdapter : DatabaseToObjectAdapter<NomeTipoEventoAlarme>
    {
        public NomeTipoEventoAlarme FromDataReader(MappedDbDataReader reader) =>
            new NomeTipoEventoAlarme(reader.GetInt32("idalarmeventtype"), reader.GetNotNullString("name"));
    }
}
