/*
 * Maps "controller_section": sections of a controller, each with a name, x and y displacement and
 * a width, keyed by "idcontrollersection".
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloConfiguracaoOperacao
{
    public sealed class SecaoControladorTableMapping : TableMapping
    {
        public string TableName => "controller_section";

        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idcontrollersection", IsPrimaryKey: true),
            new("name"),
            new("x_displacement"),
            new("y_displacement"),
            new("width"),
            new("idcontroller")
        ];

        /// <summary>
        /// Each section refers to one row of ControladorTableMapping's "controller" table.
        /// </summary>
        public IEnumerable<ColumnAssociation> GetAssociations() => [new("idcontroller", "controller", "idcontroller")];
    }
}
