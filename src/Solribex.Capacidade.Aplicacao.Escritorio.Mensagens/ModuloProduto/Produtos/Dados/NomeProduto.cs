/*
 * Name-only product view; get-only properties keep both values fixed after construction.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Produtos.Dados
{
    public sealed class NomeProduto
    {
        public NomeProduto(int id, string nome)
        {
            Identidade = id;
            Nome = nome;
        }

        public int Identidade { get; }

        public string Nome { get; }
    }
}
