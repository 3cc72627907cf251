/*
 * Reads one responsible-person association row. The fleet id comes from the fleet_responsible
 * table. The person's id, name and email come from the person table, read under the alias it gets
 * when joined from fleet_responsible.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Frotas
{
    internal sealed class ResponsavelFrotaComAssociacaoDatabaseAdapter : DatabaseToObjectAdapter<ResponsavelComAssociacao<ResponsavelFrota>>
    {
        private const string AssociacaoTableName = "fleet_responsible";
        
        private readonly string pessoaTableName = TableAliasing.GetTableAlias("person", "fleet_responsible");

        public ResponsavelComAssociacao<ResponsavelFrota> FromDataReader(MappedDbDataReader reader) =>
            new ResponsavelComAssociacao<ResponsavelFrota>(
                relacionamento: reader.GetInt32(AssociacaoTableName, "idfleet"), new ResponsavelFrota(
                    idPessoa: reader.GetInt32(pessoaTableName, "idperson"),
                    nome: reader.GetNotNullString(pessoaTableName, "name"),
                    email: reader.GetString(pessoaTableName, "email")));
    }
}
