/*
 * Operation configuration with identity, owning operation summary and name.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados
{
    public sealed record ConfiguracaoOperacao(int Identidade, OperacaoConfiguracaoOperacao Operacao, string Nome);
}
