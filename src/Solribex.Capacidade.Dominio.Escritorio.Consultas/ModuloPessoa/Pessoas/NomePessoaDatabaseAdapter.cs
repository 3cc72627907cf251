/*
 * Builds NomePessoa from only a row's idperson and name, with neither column qualified by table,
 * for name-only listings.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Pessoas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPessoa.Pessoas;

internal sealed class NomePessoaDatabaseAdapter : DatabaseToObjectAdapter<NomePessoa>
{
    public NomePessoa FromDataReader(MappedDbDataReader reader)
    {
        return new NomePessoa
        (
            reader.GetInt32("idperson"),
            reader.GetNotNullString("name")
        );
    }
}
