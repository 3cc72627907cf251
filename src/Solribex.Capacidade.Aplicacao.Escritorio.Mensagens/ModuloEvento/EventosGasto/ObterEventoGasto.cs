/*
 * Lookup request for a single item, keyed by Identidade alone.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosGasto
{
    public sealed record ObterEventoGasto(int Identidade);
}
