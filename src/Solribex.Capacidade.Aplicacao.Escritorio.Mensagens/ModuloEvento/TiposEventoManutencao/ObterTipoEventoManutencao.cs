/*
 * Lookup request for a single item, keyed by Identidade.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoManutencao
{
    public sealed record ObterTipoEventoManutencao(int Identidade);
}
