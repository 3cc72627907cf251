/*
 * Request record holding the controller and event sensor key pair.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador
{
    public sealed record ObterSomaReferenciasSensorControlador(int IdentidadeControlador, int IdentidadeEventoSensor);
}
