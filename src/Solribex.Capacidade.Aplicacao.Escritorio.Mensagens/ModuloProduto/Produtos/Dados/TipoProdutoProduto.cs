/*
 * Product type as nested inside Produto, carrying its category as the CategoriaProdutoTipoProduto
 * record imported from TiposProduto.Dados; all values are fixed after construction.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.TiposProduto.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Produtos.Dados
{
    public sealed class TipoProdutoProduto
    {
        public TipoProdutoProduto(CategoriaProdutoTipoProduto categoriaProduto, int id, string nome)
        {
            CategoriaProduto = categoriaProduto;
            Identidade = id;
            Nome = nome;
        }

        /// <summary>
        /// Category uses the TiposProduto record, not the CategoriaProduto class.
        /// </summary>
        public CategoriaProdutoTipoProduto CategoriaProduto { get; }

        public int Identidade { get; }

        public string Nome { get; }
    }
}
