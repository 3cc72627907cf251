/*
 * Maps "implement_operation", with one row per implement and operation pair keyed by both ids,
 * holding rpm and speed bounds plus the "implement_recommencation" column.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloAtividade
{
    public sealed class ImplementoOperacaoTableMapping : TableMapping
    {
        public string TableName => "implement_operation";

        /// <summary>
        /// The eight limit columns form four min/max pairs: rpm and speed, each once for transfer
        /// and once for work.
        /// </summary>
        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idimplement", IsPrimaryKey: true),
            new("idoperation", IsPrimaryKey: true),
            new("minimumrpmtransfer"),
            new("maximumrpmtransfer"),
            new("minimumspeedtransfer"),
            new("maximumspeedtransfer"),
            new("minimumrpmwork"),
            new("maximumrpmwork"),
            new("minimumspeedwork"),
            new("maximumspeedwork"),
            new("implement_recommencation")
        ];

        /// <summary>
        /// "implement" and "operation" are the tables of ImplementoTableMapping and
        /// OperacaoTableMapping, each joined on its own id column.
        /// </summary>
        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idimplement", "implement", "idimplement"),
            new("idoperation", "operation", "idoperation")
        ];
    }
}
