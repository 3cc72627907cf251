/*
 * Result pairing Identidade with a long NumeroEventosSensor count.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoSensor.Dados
{
    public sealed record SomaReferenciasTipoEventoSensor(int Identidade, long NumeroEventosSensor);
}
