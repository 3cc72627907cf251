/*
 * Projection that adds Email to Identidade and Nome, compared by value.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Pessoas.Dados
{
    public sealed record NomeEmailPessoa(int Identidade, string Nome, string Email);
}
