/*
 * Immutable record linking a ConfiguracaoOperacaoProdutoAplicacao value to an integer Identidade,
 * reusing the ProdutosAplicacao data type.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao.Dados
{
    public sealed record ProdutoAplicacaoSensorProdutoAplicacao(ConfiguracaoOperacaoProdutoAplicacao ConfiguracaoOperacao, int Identidade);
}
