/*
 * Immutable record pairing an OperacaoConfiguracaoOperacao value with an integer Identidade,
 * reusing that type from the ConfiguracoesOperacao namespace.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao.Dados
{
    public sealed record ConfiguracaoOperacaoSensorConfiguracaoOperacao(OperacaoConfiguracaoOperacao Operacao, int Identidade);
}
