/*
 * Maps one row of a join between the company_responsible table and an aliased person table into a
 * person tagged with the company it belongs to.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Empresas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.Empresas
{
    internal sealed class ResponsavelEmpresaComAssociacaoDatabaseAdapter : DatabaseToObjectAdapter<ResponsavelComAssociacao<ResponsavelEmpresa>>
    {
        private const string AssociacaoTableName = "company_responsible";
        /// <summary>
        /// The person columns are read under this alias, so it has to match the alias the joined
        /// query gives the person table. It is computed once per adapter instance.
        /// </summary>
        private readonly string pessoaTableName = TableAliasing.GetTableAlias("person", AssociacaoTableName);

        public ResponsavelComAssociacao<ResponsavelEmpresa> FromDataReader(MappedDbDataReader reader)
        {
            return new ResponsavelComAssociacao<ResponsavelEmpresa>(
                relacionamento: reader.GetInt32(AssociacaoTableName, "idcompany"),
                responsavel: new ResponsavelEmpresa(
                    idpessoa: reader.GetInt32(pessoaTableName, "idperson"),
                    nome: reader.GetNotNullString(pessoaTableName, "name"),
                    email: reader.GetString(pessoaTableName, "email")));
        }
    }
}
