/*
 * Maps one joined row to a ResponsavelComAssociacao of ResponsavelTalhao. The talhão id comes from
 * the field_responsible table. The person's id, name and email come from the person table, read
 * under the alias TableAliasing gives it relative to field_responsible.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Talhoes.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Talhoes
{
    internal sealed class
        ResponsavelTalhaoComAssociacaoDatabaseAdapter : DatabaseToObjectAdapter<ResponsavelComAssociacao<ResponsavelTalhao>>
    {
        private const string AssociacaoTableName = "field_responsible";
        /// <summary>
        /// Every person column below is read through this alias, not through the plain person table
        /// name.
        /// </summary>
        private readonly string pessoaTableName = TableAliasing.GetTableAlias("person", AssociacaoTableName);

        public ResponsavelComAssociacao<ResponsavelTalhao> FromDataReader(MappedDbDataReader reader)
        {
            return new ResponsavelComAssociacao<ResponsavelTalhao>(
                reader.GetInt32(AssociacaoTableName, "idfield"),
                new ResponsavelTalhao(reader.GetInt32(pessoaTableName, "idperson"),
                                      reader.GetString(pessoaTableName, "name"),
                                      reader.GetString(pessoaTableName, "email")));
        }
    }
}
