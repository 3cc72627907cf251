/*
 * Maps rows to TipoEventoAlarme from idalarmeventtype and name, and turns an
 * IdentidadeTipoEventoAlarme into the matching idalarmeventtype parameter. Unlike the sensor
 * adapters, neither the columns nor the parameter carry a table qualifier.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoAlarme.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

using System.Collections.Generic;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoAlarme
{
    internal sealed class TipoEventoAlarmeDatabaseAdapter : DatabaseToObjectAdapter<TipoEventoAlarme>, ObjectToDatabaseAdapter<IdentidadeTipoEventoAlarme>
    {
        public TipoEventoAlarme FromDataReader(MappedDbDataReader reader) =>
            new TipoEventoAlarme(reader.GetInt32("idalarmeventtype"), reader.GetString("name"));

        /// <summary>
        /// Yields one parameter holding value.Valor. Nothing is produced until the sequence is
        /// enumerated.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeTipoEventoAlarme value)
        {
            yield return new DbParameterDefinition("idalarmeventtype", value.Valor);
        }
    }
}
