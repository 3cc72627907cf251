/*
 * Field-less query message; the type alone selects the fleet-activity count.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.FrotasAtividade
{
    public sealed record ContarNumeroFrotasAtividade;
}
