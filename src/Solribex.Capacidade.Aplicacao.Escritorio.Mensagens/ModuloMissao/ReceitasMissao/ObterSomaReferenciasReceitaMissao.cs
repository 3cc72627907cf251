/*
 * Request using the four-part key, IdentidadeReceita followed by the three Missao ids in the same
 * order.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.ReceitasMissao
{
    public sealed record ObterSomaReferenciasReceitaMissao(int IdentidadeReceita, int IdentidadeOrdemServico, int IdentidadeOperacao, int IdentidadeTalhao);
}
