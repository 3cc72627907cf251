/*
 * Builds a ResponsavelFrota from the idperson, name and email columns read without table names,
 * unlike the association adapter, which reads aliased person columns.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Frotas
{
    internal sealed class ResponsavelFrotaDatabaseAdapter : DatabaseToObjectAdapter<ResponsavelFrota>
    {
        public ResponsavelFrota FromDataReader(MappedDbDataReader reader) =>
            new ResponsavelFrota(idPessoa: reader.GetInt32("idperson"), nome: reader.GetNotNullString("name"), email: reader.GetString("email"));
    }
}
