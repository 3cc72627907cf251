/*
 * Reference totals for one planning: responsible persons, micro-plannings, strategic contracts and
 * work-front links.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados
{
    public sealed record SomaReferenciasPlanejamento(int Identidade, long NumeroResponsaveis, long NumeroMicroPlanejamentos, long NumeroContratosEstrategicos, long NumeroFrentesTrabalhoPlanejamento);
}
