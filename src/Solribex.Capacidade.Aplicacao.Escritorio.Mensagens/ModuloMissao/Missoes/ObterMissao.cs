/*
 * Lookup keyed by the combination of IdentidadeOrdemServico, IdentidadeOperacao and
 * IdentidadeTalhao.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.Missoes
{
    public sealed record ObterMissao(int IdentidadeOrdemServico, int IdentidadeOperacao, int IdentidadeTalhao);
}
