/*
 * Converts TipoAtividade data in both directions. Rows are read through the idactivitytype and
 * name columns qualified by the activitytype table, and an IdentidadeTipoAtividade becomes a
 * single parameter on that same table.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposAtividade.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.TiposAtividade
{
    internal sealed class TipoAtividadeDatabaseAdapter : DatabaseToObjectAdapter<TipoAtividade>, ObjectToDatabaseAdapter<IdentidadeTipoAtividade>
    {
        public TipoAtividade FromDataReader(MappedDbDataReader reader)
        {
            return new TipoAtividade(
                reader.GetInt32("activitytype", "idactivitytype"),
                reader.GetString("activitytype", "name")
            );
        }

        /// <summary>
        /// An iterator, so the parameter is produced only when the caller enumerates the result.
        /// Key 5 yields activitytype.idactivitytype = 5.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeTipoAtividade value)
        {
            yield return new DbParameterDefinition("activitytype", "idactivitytype", value.Valor);
        }
    }
}
