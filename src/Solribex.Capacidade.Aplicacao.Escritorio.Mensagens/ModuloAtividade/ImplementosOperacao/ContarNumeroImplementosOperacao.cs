/*
 * Field-less query message; the type alone selects the implement-operation count.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ImplementosOperacao
{
    public sealed record ContarNumeroImplementosOperacao;
}
