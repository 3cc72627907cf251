/*
 * Maps "operation_responsible", which pairs an operation with a person under a key made of both id
 * columns.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloAtividade
{
    public sealed class AssociacaoOperacaoResponsavelTableMapping : TableMapping
    {
        public string TableName => "operation_responsible";

        public IEnumerable<ColumnInfo> GetColumns() => [new("idoperation", IsPrimaryKey: true), new("idperson", IsPrimaryKey: true)];

        /// <summary>
        /// "operation" is the table of OperacaoTableMapping, and "person" is joined on its own
        /// "idperson" column.
        /// </summary>
        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idoperation", "operation", "idoperation"),
            new("idperson", "person", "idperson")
        ];
    }
}
