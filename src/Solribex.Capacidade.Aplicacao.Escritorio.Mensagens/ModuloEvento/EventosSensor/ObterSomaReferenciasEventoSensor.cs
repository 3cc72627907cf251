/*
 * Request keyed only by Identidade, although the result it names also carries
 * IdentidadeTipoEvento.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosSensor
{
    public sealed record ObterSomaReferenciasEventoSensor(int Identidade);
}
