/*
 * Reads one row of a job-title-responsible join into an association wrapper. The job title id
 * comes from jobtitle_responsible. The person's id, name and email come from the person table,
 * under an alias derived from the association table.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Cargos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPessoa.Cargos
{
    internal sealed class ResponsavelCargoComAssociacaoDatabaseAdapter
        : DatabaseToObjectAdapter<ResponsavelComAssociacao<ResponsavelCargo>>
    {
        private const string AssociacaoTableName = "jobtitle_responsible";

        /// <summary>
        /// Unlike the constant table name, this alias is an instance field, so each new adapter
        /// instance computes it again.
        /// </summary>
        private readonly string pessoaTableName = TableAliasing.GetTableAlias("person",
            AssociacaoTableName);

        public ResponsavelComAssociacao<ResponsavelCargo> FromDataReader(MappedDbDataReader reader)
        {
            return new ResponsavelComAssociacao<ResponsavelCargo>(
                reader.GetInt32(AssociacaoTableName, "idjobtitle"),
                new ResponsavelCargo(reader.GetInt32(pessoaTableName, "idperson"),
                    reader.GetString(pessoaTableName, "name"),
                    reader.GetString(pessoaTableName, "email")));
        }
    }
}
