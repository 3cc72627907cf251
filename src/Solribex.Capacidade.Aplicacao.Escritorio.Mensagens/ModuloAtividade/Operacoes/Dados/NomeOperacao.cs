/*
 * Operation identity and name, set once by the constructor; the parameter idOperacao becomes
 * Identidade.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Operacoes.Dados
{
    public sealed class NomeOperacao
    {
        public NomeOperacao(int idOperacao, string nome)
        {
            Identidade = idOperacao;
            Nome = nome;
        }

        public int Identidade { get; }

        public string Nome { get; }
    }
}
