/*
 * Field-less query message; the type alone selects the operation configuration count.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao
{
    public sealed record ContarNumeroConfiguracoesOperacao;
}
