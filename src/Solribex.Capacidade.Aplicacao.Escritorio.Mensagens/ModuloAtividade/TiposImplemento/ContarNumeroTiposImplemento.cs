/*
 * Field-less query message; the type alone selects the implement-type count.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento
{
    public sealed record ContarNumeroTiposImplemento;
}
