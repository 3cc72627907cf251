/*
 * Maps "operation_configuration": named configurations keyed by "idoperationconfiguration", each
 * referring to one operation.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloConfiguracaoOperacao
{
    public sealed class ConfiguracaoOperacaoTableMapping : TableMapping
    {
        public string TableName => "operation_configuration";

        public IEnumerable<ColumnInfo> GetColumns() => [new("idoperationconfiguration", IsPrimaryKey: true), new("name"), new("idoperation")];

        /// <summary>
        /// Joins to OperacaoTableMapping's "operation" table; product applications and sensor rows
        /// refer back to this table's id.
        /// </summary>
        public IEnumerable<ColumnAssociation> GetAssociations() => [new("idoperation", "operation", "idoperation")];
    }
}
