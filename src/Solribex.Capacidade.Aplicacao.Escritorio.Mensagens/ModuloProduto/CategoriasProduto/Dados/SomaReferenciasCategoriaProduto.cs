/*
 * Reference total for one product category: the constructor stores idCategoria as Identidade and
 * somaReferencias as NumeroTiposProduto.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.CategoriasProduto.Dados
{
    public sealed class SomaReferenciasCategoriaProduto
    {
        public SomaReferenciasCategoriaProduto(int idCategoria, long somaReferencias)
        {
            Identidade = idCategoria;
            NumeroTiposProduto = somaReferencias;
        }

        public int Identidade { get; }

        public long NumeroTiposProduto { get; }
    }
}
