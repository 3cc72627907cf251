/*
 * Lookup request keyed by a single Identidade.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosManutencao
{
    public sealed record ObterEventoManutencao(int Identidade);
}
