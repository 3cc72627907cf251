/*
 * Empty message record; all its instances compare equal.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao
{
    public sealed record ContarNumeroSensoresConfiguracaoOperacao;
}
