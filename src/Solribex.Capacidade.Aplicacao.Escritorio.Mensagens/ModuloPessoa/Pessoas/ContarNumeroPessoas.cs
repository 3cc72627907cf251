/*
 * Count request with no fields; all instances compare equal.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Pessoas
{
    public sealed record ContarNumeroPessoas;
}
