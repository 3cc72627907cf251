/*
 * Maps the "operation" table: each operation has name, risk and prevention columns and belongs to
 * one activity through "idactivity".
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloAtividade
{
    public sealed class OperacaoTableMapping : TableMapping
    {
        public string TableName => "operation";

        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idoperation", IsPrimaryKey: true),
            new("name"),
            new("risk"),
            new("prevention"),
            new("idactivity")
        ];

        /// <summary>
        /// A single link to AtividadeTableMapping's "activity" table on "idactivity".
        /// </summary>
        public IEnumerable<ColumnAssociation> GetAssociations() => [new("idactivity", "activity", "idactivity")];
    }
}
