/*
 * Immutable positional record pairing an OperacaoConfiguracaoOperacao value with an integer
 * Identidade; instances compare by these two values.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados
{
    public sealed record ConfiguracaoOperacaoProdutoAplicacao(OperacaoConfiguracaoOperacao Operacao, int Identidade);
}
