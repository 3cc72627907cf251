/*
 * Maps a result row into a NomeProdutoAplicacao from the idproductapplication and name columns.
 * Both columns are read by bare name with no table alias, and the name is read with
 * GetNotNullString.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.ProdutosAplicacao
{
    internal sealed class NomeProdutoAplicacaoDatabaseAdapter : DatabaseToObjectAdapter<NomeProdutoAplicacao>
    {
        public NomeProdutoAplicacao FromDataReader(MappedDbDataReader reader)
        {
            return new NomeProdutoAplicacao(
                reader.GetInt32("idproductapplication"),
                reader.GetNotNullString("name")
            );
        }
    }
}
