/*
 * Reads the activity-type part of a strategic contract row, taking the id and name from columns
 * under an alias derived from the activitytype and strategiccontract table names.
 */
using System.Text;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosEstrategicos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosEstrategicos
{
    internal sealed class TipoAtividadeContratoEstrategicoDatabaseAdapter : DatabaseToObjectAdapter<TipoAtividadeContratoEstrategico>
    {
        /// <summary>
        /// Resolved once for the type; it must match the alias the query gives the joined
        /// activitytype table.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("activitytype", "strategiccontract");

        public TipoAtividadeContratoEstrategico FromDataReader(MappedDbDataReader reader)
        {
            return new TipoAtividadeContratoEstrategico
            (
                id: reader.GetInt32(TableAlias, "idactivitytype"),
                nome: reader.GetString(TableAlias, "name")
            );
        }
    }
}
