/*
 * Request record carrying the configuration and event sensor identities as one key.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao
{
    public sealed record ObterSomaReferenciasSensorConfiguracaoOperacao(int IdentidadeConfiguracao, int IdentidadeEventoSensor);
}
