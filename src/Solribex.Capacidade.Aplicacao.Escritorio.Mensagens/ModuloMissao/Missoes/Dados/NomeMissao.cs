/*
 * Nome keyed by IdentidadeOrdemServico, IdentidadeOperacao and IdentidadeTalhao together.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.Missoes.Dados
{
    public sealed record NomeMissao(int IdentidadeOrdemServico, int IdentidadeOperacao, int IdentidadeTalhao, string Nome);
}
