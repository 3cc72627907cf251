/*
 * Cargo summary embedded in Pessoa, made of Identidade and Nome.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Pessoas.Dados
{
    public sealed record CargoPessoa(int Identidade, string Nome);
}
