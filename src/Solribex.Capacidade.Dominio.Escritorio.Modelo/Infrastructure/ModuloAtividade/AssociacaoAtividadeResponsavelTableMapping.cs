/*
 * Maps the "activity_responsible" table, which pairs an activity with a person; both columns are
 * flagged IsPrimaryKey, so the key is the two together.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloAtividade
{
    public sealed class AssociacaoAtividadeResponsavelTableMapping : TableMapping
    {
        public string TableName => "activity_responsible";

        public IEnumerable<ColumnInfo> GetColumns() => [new("idactivity", IsPrimaryKey: true), new("idperson", IsPrimaryKey: true)];

        /// <summary>
        /// Each column links to the same-named key column of its target table; "activity" is the
        /// table that AtividadeTableMapping maps.
        /// </summary>
        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idactivity", "activity", "idactivity"),
            new("idperson", "person", "idperson")
        ];
    }
}
