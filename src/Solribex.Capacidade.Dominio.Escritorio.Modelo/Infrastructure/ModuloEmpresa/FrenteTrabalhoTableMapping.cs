/*
 * Maps the "workfront" table keyed by "idworkfront", with a name, two planning permission columns
 * and no associations of its own; workfront_responsible links to it.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloEmpresa
{
    public sealed class FrenteTrabalhoTableMapping : TableMapping
    {
        public string TableName => "workfront";

        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idworkfront", IsPrimaryKey: true),
            new("name"),
            new("planning_permission"),
            new("planning_permission_visualization")
        ];

        public IEnumerable<ColumnAssociation> GetAssociations() => [];
    }
}
