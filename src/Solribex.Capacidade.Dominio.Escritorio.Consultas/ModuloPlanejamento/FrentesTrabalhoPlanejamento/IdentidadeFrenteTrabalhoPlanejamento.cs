/*
 * Holds the two-integer key (work-front id and planning id) that the find-one query passes to the
 * adapter's ToDbParameters.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.FrentesTrabalhoPlanejamento;

internal sealed class IdentidadeFrenteTrabalhoPlanejamento
{
    public IdentidadeFrenteTrabalhoPlanejamento(int frenteTrabalho, int planejamento)
    {
        FrenteTrabalho = frenteTrabalho;
        Planejamento = planejamento;
    }

    public int FrenteTrabalho { get; }
    public int Planejamento { get; }
}
