/*
 * Count request with no fields; because the record has no members, every instance equals every
 * other.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosAlarme
{
    public sealed record ContarNumeroEventosAlarme;
}
