/*
 * Maps workfront_planning, linking workfront and planning: the key is the idworkfront and
 * idplanning pair, so a row places one work front on one planning, with each column tied to its
 * parent table.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPlanejamento
{
    public sealed class FrenteTrabalhoPlanejamentoTableMapping : TableMapping
    {
        public string TableName => "workfront_planning";

        public IEnumerable<ColumnInfo> GetColumns() => [new("idworkfront", IsPrimaryKey: true), new("idplanning", IsPrimaryKey: true)];

        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idplanning", "planning", "idplanning"),
            new("idworkfront", "workfront", "idworkfront")
        ];
    }
}
