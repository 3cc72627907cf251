/*
 * Request for the SomaReferenciasEventoGasto of the item with this Identidade.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosGasto
{
    public sealed record ObterSomaReferenciasEventoGasto(int Identidade);
}
