/*
 * Maps a row of the names query to a NomeTipoProduto from the unaliased idproducttype and name
 * columns. The query it serves must therefore return those column names directly.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.TiposProduto.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.TiposProduto
{
    internal sealed class NomeTipoProdutoDatabaseAdapter : DatabaseToObjectAdapter<NomeTipoProduto>
    {
        public NomeTipoProduto FromDataReader(MappedDbDataReader reader)
        {
            return new NomeTipoProduto(reader.GetInt32("idproducttype"), reader.GetNotNullString("name"));
        }
    }
}
