/*
 * Responsible person of a fleet, a class implementing Responsavel; the constructor maps idPessoa,
 * nome and email onto get-only properties.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados
{
    public sealed class ResponsavelFrota : Responsavel
    {
        public ResponsavelFrota(int idPessoa, string nome, string email)
        {
            Identidade = idPessoa;
            Nome = nome;
            Email = email;
        }

        public int Identidade { get; }

        public string Nome { get; }

        public string Email { get; }
    }
}
