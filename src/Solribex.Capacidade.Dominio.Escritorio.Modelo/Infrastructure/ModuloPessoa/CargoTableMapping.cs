/*
 * Maps the jobtitle table to its key idjobtitle and a name; it references no table, while person
 * and jobtitle_responsible refer to it.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPessoa
{
    public sealed class CargoTableMapping : TableMapping
    {
        public string TableName => "jobtitle";

        public IEnumerable<ColumnInfo> GetColumns() => [new("idjobtitle", IsPrimaryKey: true), new("name")];

        public IEnumerable<ColumnAssociation> GetAssociations() => [];
    }
}
