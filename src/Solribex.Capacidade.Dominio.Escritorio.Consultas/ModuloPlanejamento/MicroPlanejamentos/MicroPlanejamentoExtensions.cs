/*
 * Builds a new MicroPlanejamento that carries the same planning, identity, name and short name as
 * the given one, plus the supplied responsible people, without modifying the instance passed in.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.MicroPlanejamentos;

using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;

internal static class MicroPlanejamentoExtensions
{
    public static MicroPlanejamento ComResponsaveis(
        this MicroPlanejamento microPlanejamento,
        ResponsavelMicroPlanejamento[] responsaveis)
    {
        return new MicroPlanejamento(microPlanejamento.Planejamento, microPlanejamento.Identidade, microPlanejamento.Nome, microPlanejamento.NomeCurto, responsaveis);
    }
}
