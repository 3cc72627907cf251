/*
 * Field-less query message; the type alone selects the controller count.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.Controladores
{
    public sealed record ContarNumeroControladores;
}
