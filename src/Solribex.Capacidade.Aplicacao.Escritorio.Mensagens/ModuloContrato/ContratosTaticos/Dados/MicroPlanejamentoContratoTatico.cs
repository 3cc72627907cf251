/*
 * Immutable record of a PlanejamentoMicroPlanejamento reference, an identity and a name, compared
 * by value.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos.Dados
{
    public sealed record MicroPlanejamentoContratoTatico(PlanejamentoMicroPlanejamento Planejamento, int Identidade, string Nome);
}
