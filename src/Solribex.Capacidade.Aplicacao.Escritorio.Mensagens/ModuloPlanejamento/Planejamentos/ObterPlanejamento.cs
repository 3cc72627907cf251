/*
 * Lookup request for one planning by its identity.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos
{
    public sealed record ObterPlanejamento(int Identidade);
}
