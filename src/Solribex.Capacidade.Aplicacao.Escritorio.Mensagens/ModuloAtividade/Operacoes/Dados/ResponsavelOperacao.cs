/*
 * Responsible person on an operation, with identity, name and email fixed at construction. As a
 * class implementing Responsavel, it mirrors the ResponsavelAtividade record.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Operacoes.Dados
{
    public sealed class ResponsavelOperacao : Responsavel
    {
        public ResponsavelOperacao(int idResponsavel, string nome, string email)
        {
            Identidade = idResponsavel;
            Nome = nome;
            Email = email;
        }

        public int Identidade { get; }

        public string Nome { get; }

        public string Email { get; }
    }
}
