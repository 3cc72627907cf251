/*
 * Count request with no fields; all instances compare equal.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.Missoes
{
    public sealed record ContarNumeroMissoes;
}
