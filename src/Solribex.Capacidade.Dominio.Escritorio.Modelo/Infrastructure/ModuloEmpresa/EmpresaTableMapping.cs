/*
 * Maps the "company" table: an id key plus name, city, state and country columns, with no
 * associations; implements and company responsibles link to it through "idcompany".
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloEmpresa
{
    public sealed class EmpresaTableMapping : TableMapping
    {
        public string TableName => "company";

        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idcompany", IsPrimaryKey: true),
            new("name"),
            new("city"),
            new("state"),
            new("country")
        ];

        public IEnumerable<ColumnAssociation> GetAssociations() => [];
    }
}
