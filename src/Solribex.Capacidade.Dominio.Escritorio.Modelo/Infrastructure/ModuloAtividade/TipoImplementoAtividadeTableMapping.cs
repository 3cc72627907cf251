/*
 * Maps "implementtype_activity", keyed by implement type and activity together, with the same
 * eight rpm and speed bound columns as ImplementoOperacaoTableMapping plus
 * "implementtype_recommencation".
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloAtividade
{
    public sealed class TipoImplementoAtividadeTableMapping : TableMapping
    {
        public string TableName => "implementtype_activity";

        /// <summary>
        /// The bounds come in min/max pairs for rpm and speed, once for transfer and once for work.
        /// </summary>
        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idimplementtype", IsPrimaryKey: true),
            new("idactivity", IsPrimaryKey: true),
            new("minimumrpmtransfer"),
            new("maximumrpmtransfer"),
            new("minimumspeedtransfer"),
            new("maximumspeedtransfer"),
            new("minimumrpmwork"),
            new("maximumrpmwork"),
            new("minimumspeedwork"),
            new("maximumspeedwork"),
            new("implementtype_recommencation")
        ];

        /// <summary>
        /// The links resolve to AtividadeTableMapping's "activity" table and
        /// TipoImplementoTableMapping's "implementtype" table.
        /// </summary>
        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idactivity", "activity", "idactivity"),
            new("idimplementtype", "implementtype", "idimplementtype")
        ];
    }
}
