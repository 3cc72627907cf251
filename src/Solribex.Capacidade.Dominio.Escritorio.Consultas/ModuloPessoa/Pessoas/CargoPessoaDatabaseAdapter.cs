/*
 * Converts between CargoPessoa objects and database rows. FromDataReader builds an instance from
 * the idjobtitle and name columns under one shared table alias. ToDbParameters yields those same
 * two columns as parameters. The map built in the constructor pairs Identidade with idjobtitle and
 * Nome with name, and the base class reads it through the overridden property.
 */
using System.Collections.Generic;
using Solribex.Collections;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Pessoas.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPessoa.Pessoas
{
    internal sealed class CargoPessoaDatabaseAdapter : DataModelToDatabaseAdapter<CargoPessoa>
    {
        /// <summary>
        /// Computed once from the two table names, so reading and parameter writing address the
        /// same aliased columns.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("jobtitle", "person");
        private readonly Map<string, string> propertyNameAndColumnNameMap;
        protected override Map<string, string> DtoPropertyNameAndColumnNameMap => propertyNameAndColumnNameMap;

        public override CargoPessoa FromDataReader(MappedDbDataReader reader) =>
            new CargoPessoa(reader.GetInt32(TableAlias, "idjobtitle"), reader.GetNotNullString(TableAlias, "name"));

        public override IEnumerable<DbParameterDefinition> ToDbParameters(CargoPessoa value)
        {
            yield return new DbParameterDefinition(TableAlias, "idjobtitle", value.Identidade);
            yield return new DbParameterDefinition(TableAlias, "name", value.Nome);
        }

        /// <summary>
        /// The map keys must match the CargoPessoa property names exactly, and its values must
        /// match the column names used above.
        /// </summary>
        public CargoPessoaDatabaseAdapter() =>
            propertyNameAndColumnNameMap = new Map<string, string>() { { "Identidade", "idjobtitle" }, { "Nome", "name" }
            };
    }
}
