/*
 * Maps the "activity" table, keyed by "idactivity"; each row has a name and points to one activity
 * type and one app.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloAtividade
{
    public sealed class AtividadeTableMapping : TableMapping
    {
        public string TableName => "activity";

        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idactivity", IsPrimaryKey: true),
            new("name"),
            new("idactivitytype"),
            new("idapp")
        ];

        /// <summary>
        /// These target strings repeat the TableName values of TipoAtividadeTableMapping and
        /// AplicativoTableMapping; the link is by text only, so the two must change together.
        /// </summary>
        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idactivitytype", "activitytype", "idactivitytype"),
            new("idapp", "app", "idapp")
        ];
    }
}
