/*
 * Immutable record linking a SecaoProdutoAplicacaoControlador value to an integer Identidade,
 * compared by value.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador.Dados
{
    public sealed record ControladorSensorControlador(SecaoProdutoAplicacaoControlador SecaoProdutoAplicacao, int Identidade);
}
