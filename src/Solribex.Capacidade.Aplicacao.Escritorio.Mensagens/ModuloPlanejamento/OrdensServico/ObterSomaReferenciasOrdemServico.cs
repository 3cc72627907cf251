/*
 * Reference request for the service order with this identity.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico
{
    public sealed record ObterSomaReferenciasOrdemServico(int Identidade);
}
