/*
 * Immutable person entry with Responsavel as its base, holding identity, name and email.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Empresas.Dados
{
    public sealed class ResponsavelEmpresa : Responsavel
    {
        /// <summary>
        /// The idpessoa argument becomes Identidade; nothing is validated.
        /// </summary>
        public ResponsavelEmpresa(int idpessoa, string nome, string email)
        {
            Identidade = idpessoa;
            Nome = nome;
            Email = email;
        }

        public int Identidade { get; }

        public string Nome { get; }

        public string Email { get; }
    }
}
