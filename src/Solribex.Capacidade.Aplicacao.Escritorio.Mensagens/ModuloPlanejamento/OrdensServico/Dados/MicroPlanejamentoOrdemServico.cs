/*
 * Micro-planning as nested in a service order, itself nesting its planning as a
 * PlanejamentoMicroPlanejamento identity and name.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico.Dados
{
    public sealed record MicroPlanejamentoOrdemServico(PlanejamentoMicroPlanejamento Planejamento, int Identidade, string Nome);
}
