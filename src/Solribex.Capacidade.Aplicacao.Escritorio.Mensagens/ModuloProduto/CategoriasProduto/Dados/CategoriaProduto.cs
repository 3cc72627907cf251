/*
 * Immutable product category: the constructor copies id into Identidade and nome into Nome, with
 * no validation or null checks.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.CategoriasProduto.Dados
{
    public sealed class CategoriaProduto
    {
        public CategoriaProduto(int id, string nome)
        {
            Identidade = id;
            Nome = nome;
        }

        public int Identidade { get; }

        public string Nome { get; }
    }
}
