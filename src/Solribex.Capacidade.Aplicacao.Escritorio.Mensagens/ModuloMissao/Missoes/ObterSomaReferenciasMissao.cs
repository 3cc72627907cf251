/*
 * Request for SomaReferenciasMissao using the same three-part key.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.Missoes
{
    public sealed record ObterSomaReferenciasMissao(int IdentidadeOrdemServico, int IdentidadeOperacao, int IdentidadeTalhao);
}
