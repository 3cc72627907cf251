/*
 * Maps one row of a join between workfront_responsible and an aliased person table into a
 * ResponsavelFrenteTrabalho tagged with its work-front id.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.FrentesTrabalho
{
    internal sealed class ResponsavelFrenteTrabalhoComAssociacaoDatabaseAdapter : DatabaseToObjectAdapter<ResponsavelComAssociacao<ResponsavelFrenteTrabalho>>
    {
        private const string AssociacaoTableName = "workfront_responsible";
        /// <summary>
        /// Person columns are looked up under this alias, computed once per instance, so it must
        /// agree with the alias the joined query assigns to the person table.
        /// </summary>
        private readonly string pessoaTableName = TableAliasing.GetTableAlias("person", AssociacaoTableName);
        
        public ResponsavelComAssociacao<ResponsavelFrenteTrabalho> FromDataReader(MappedDbDataReader reader)
        {
            return new ResponsavelComAssociacao<ResponsavelFrenteTrabalho>(
                relacionamento: reader.GetInt32(AssociacaoTableName, "idworkfront"),
                responsavel: new ResponsavelFrenteTrabalho(
                    idpessoa: reader.GetInt32(pessoaTableName, "idperson"),
                    nome: reader.GetString(pessoaTableName, "name"),
                    email: reader.GetString(pessoaTableName, "email")
            ));
        }
    }
}
