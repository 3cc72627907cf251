/*
 * Reads one row of the activity-responsible join into a ResponsavelComAssociacao. It pairs the
 * activity id from the activity_responsible table with a ResponsavelAtividade built from the
 * person's id, name and email.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Atividades
{
    internal sealed class ResponsavelAtividadeComAssociacaoDatabaseAdapter : DatabaseToObjectAdapter<ResponsavelComAssociacao<ResponsavelAtividade>>
    {
        private const string AssociacaoTableName = "activity_responsible";
        /// <summary>
        /// Person columns are read through the alias that TableAliasing gives person under
        /// activity_responsible, computed once per adapter instance.
        /// </summary>
        private readonly string pessoaTableName = TableAliasing.GetTableAlias("person", AssociacaoTableName);

        public ResponsavelComAssociacao<ResponsavelAtividade> FromDataReader(MappedDbDataReader reader)
        {
            return new ResponsavelComAssociacao<ResponsavelAtividade>(
                reader.GetInt32(AssociacaoTableName, "idactivity"),
                new ResponsavelAtividade(
                    reader.GetInt32(pessoaTableName, "idperson"),
                    reader.GetString(pessoaTableName, "name"),
                    reader.GetString(pessoaTableName, "email")
                )
            );
        }
    }
}
