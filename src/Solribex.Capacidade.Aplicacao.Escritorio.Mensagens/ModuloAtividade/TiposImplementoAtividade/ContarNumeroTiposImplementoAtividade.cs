/*
 * Field-less query message; the type alone selects this link count.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplementoAtividade
{
    public sealed record ContarNumeroTiposImplementoAtividade;
}
