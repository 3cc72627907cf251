/*
 * Immutable person entry with Responsavel as its base, the same shape as ResponsavelEmpresa.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados
{
    public sealed class ResponsavelFrenteTrabalho : Responsavel
    {
        /// <summary>
        /// The idpessoa argument becomes Identidade; name and email are stored as given, without
        /// checks.
        /// </summary>
        public ResponsavelFrenteTrabalho(int idpessoa, string nome, string email)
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
