/*
 * Count request with no fields; all instances compare equal.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento
{
    public sealed record ContarNumeroFrentesTrabalhoMicroPlanejamento;
}
