/*
 * Name-only product-category view; being a plain class, not a record, two instances with equal
 * fields compare unequal.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.CategoriasProduto.Dados
{
    public sealed class NomeCategoriaProduto
    {
        public NomeCategoriaProduto(int id, string nome)
        {
            Identidade = id;
            Nome = nome;
        }

        public int Identidade { get; }

        public string Nome { get; }
    }
}
