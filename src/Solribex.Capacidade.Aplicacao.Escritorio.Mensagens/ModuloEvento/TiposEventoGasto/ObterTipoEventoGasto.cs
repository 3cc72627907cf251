/*
 * Lookup request for a single item, keyed by Identidade.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoGasto
{
    public sealed record ObterTipoEventoGasto(int Identidade);
}
