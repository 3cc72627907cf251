/*
 * Result keyed by the same three ids as NomeMissao, with a long NumeroReceitas count.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.Missoes.Dados
{
    public sealed record SomaReferenciasMissao(int IdentidadeOrdemServico, int IdentidadeOperacao, int IdentidadeTalhao, long NumeroReceitas);
}
