/*
 * Immutable record linking a SecaoProdutoAplicacaoControlador value to an integer Identidade, both
 * compared by value.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados
{
    public sealed record ControladorSecaoControlador(SecaoProdutoAplicacaoControlador SecaoProdutoAplicacao, int Identidade);
}
