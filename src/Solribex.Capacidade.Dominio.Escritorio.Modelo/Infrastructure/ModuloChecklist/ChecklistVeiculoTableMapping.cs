/*
 * Maps the "vehiclechecklist" table with an id key, a name and no associations;
 * ItemChecklistVeiculoTableMapping's items link to it by "idvehiclechecklist".
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloChecklist
{
    public sealed class ChecklistVeiculoTableMapping : TableMapping
    {
        public string TableName => "vehiclechecklist";

        public IEnumerable<ColumnInfo> GetColumns() => [new("idvehiclechecklist", IsPrimaryKey: true), new("name")];

        public IEnumerable<ColumnAssociation> GetAssociations() => [];
    }
}
