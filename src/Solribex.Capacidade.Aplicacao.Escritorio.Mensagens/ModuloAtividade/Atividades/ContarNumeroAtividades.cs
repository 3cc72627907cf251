/*
 * Field-less query message; its type alone tells the handler what to count.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades
{
    public sealed record ContarNumeroAtividades;
}
