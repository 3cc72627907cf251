/*
 * Reference total for one product: idProduto becomes Identidade and somaReferencias becomes
 * NumeroItensReceita.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Produtos.Dados
{
    public sealed class SomaReferenciasProduto
    {
        public SomaReferenciasProduto(int idProduto, long somaReferencias)
        {
            Identidade = idProduto;
            NumeroItensReceita = somaReferencias;
        }

        public int Identidade { get; }

        public long NumeroItensReceita { get; }
    }
}
