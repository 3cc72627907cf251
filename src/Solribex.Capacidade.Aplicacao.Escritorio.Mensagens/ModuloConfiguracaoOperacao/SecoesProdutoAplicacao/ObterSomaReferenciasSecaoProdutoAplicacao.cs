/*
 * Request record keyed by one integer Identidade, compared by value.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao
{
    public sealed record ObterSomaReferenciasSecaoProdutoAplicacao(int Identidade);
}
