/*
 * Immutable composite key of controller and event sensor identities.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador.Dados
{
    public sealed record SomaReferenciasSensorControlador(int IdentidadeControlador, int IdentidadeEventoSensor);
}
