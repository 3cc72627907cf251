/*
 * Maps the person table: key idperson, eleven plain columns, and idcompany and idjobtitle as the
 * only columns tied to other tables.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPessoa
{
    public sealed class PessoaTableMapping : TableMapping
    {
        public string TableName => "person";

        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idperson", IsPrimaryKey: true),
            new("name"),
            new("email"),
            new("main_phone"),
            new("other_phone"),
            new("access_level"),
            new("country"),
            new("state"),
            new("city"),
            new("language"),
            new("login"),
            new("password"),
            new("idcompany"),
            new("idjobtitle")
        ];

        /// <summary>
        /// These two entries make person a dependent of company and jobtitle when dependents are
        /// counted by parent table name, while the responsible link tables and driver name person
        /// as their parent.
        /// </summary>
        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idcompany", "company", "idcompany"),
            new("idjobtitle", "jobtitle", "idjobtitle")
        ];
    }
}
