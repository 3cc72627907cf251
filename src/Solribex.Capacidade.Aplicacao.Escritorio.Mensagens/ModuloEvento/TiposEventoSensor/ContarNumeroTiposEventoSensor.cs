/*
 * Count request with no fields; all instances compare equal.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoSensor
{
    public sealed record ContarNumeroTiposEventoSensor;
}
