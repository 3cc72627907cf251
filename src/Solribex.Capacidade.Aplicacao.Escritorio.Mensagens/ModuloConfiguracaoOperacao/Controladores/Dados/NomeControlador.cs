/*
 * Controller identity and name, fixed by the constructor; because it is a class, equality compares
 * references, not values.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados
{
    public sealed class NomeControlador
    {
        public NomeControlador(int identidade, string nome)
        {
            Identidade = identidade;
            Nome = nome;
        }

        public int Identidade { get; }

        public string Nome { get; }
    }
}
