/*
 * Field-less query message; the type alone selects the activity-type count.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposAtividade
{
    public sealed record ContarNumeroTiposAtividade;
}
