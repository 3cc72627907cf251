/*
 * Builds NomeEmailPessoa from a row's idperson, name and email. The email is read with GetString,
 * whereas the name is read with GetNotNullString.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Pessoas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPessoa.Pessoas;

internal sealed class NomeEmailPessoaDatabaseAdapter : DatabaseToObjectAdapter<NomeEmailPessoa>
{
    public NomeEmailPessoa FromDataReader(MappedDbDataReader reader)
    {
        return new NomeEmailPessoa
        (
            reader.GetInt32("idperson"),
            reader.GetNotNullString("name"),
            reader.GetString("email")
        );
    }
}
