/*
 * Result keyed by four ids, the three Missao ids plus IdentidadeReceita, with no count fields.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.ReceitasMissao.Dados
{
    public sealed record SomaReferenciasReceitaMissao(int IdentidadeReceita, int IdentidadeOrdemServico, int IdentidadeOperacao, int IdentidadeTalhao);
}
