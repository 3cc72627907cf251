/*
 * Immutable product with its nested type, identity, name and unit; every value is set once by the
 * constructor.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Produtos.Dados
{
    public sealed class Produto
    {
        public Produto(TipoProdutoProduto tipoProduto, int id, string nome, string unidade)
        {
            TipoProduto = tipoProduto;
            Identidade = id;
            Nome = nome;
            Unidade = unidade;
        }

        public TipoProdutoProduto TipoProduto { get; }

        public int Identidade { get; }

        public string Nome { get; }

        /// <summary>
        /// Unit is free text here, not the UnidadeMedida enum.
        /// </summary>
        public string Unidade { get; }
    }
}
