/*
 * Maps a dependent-count row to a SomaReferenciasTipoProduto. It takes the product-type id from
 * idproducttype and reads count_product as a 64-bit integer, so counts above int range still fit.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.TiposProduto.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.TiposProduto
{
    internal sealed class SomaReferenciasTipoProdutoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasTipoProduto>
    {
        public SomaReferenciasTipoProduto FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasTipoProduto(reader.GetInt32("idproducttype"), reader.GetInt64("count_product"));
        }
    }
}
