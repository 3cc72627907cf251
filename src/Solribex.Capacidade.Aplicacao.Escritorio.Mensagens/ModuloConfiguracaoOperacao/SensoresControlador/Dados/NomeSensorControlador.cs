/*
 * Immutable name result keyed by controller and event sensor identities.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador.Dados
{
    public sealed record NomeSensorControlador(int IdentidadeControlador, int IdentidadeEventoSensor, string Nome);
}
