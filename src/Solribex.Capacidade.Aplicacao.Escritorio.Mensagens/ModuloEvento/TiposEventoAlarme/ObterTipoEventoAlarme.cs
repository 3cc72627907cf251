/*
 * Lookup request for a single item, keyed by Identidade.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoAlarme
{
    public sealed record ObterTipoEventoAlarme(int Identidade);
}
