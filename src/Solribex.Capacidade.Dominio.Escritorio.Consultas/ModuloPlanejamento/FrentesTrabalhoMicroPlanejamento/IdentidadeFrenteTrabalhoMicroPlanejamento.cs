/*
 * Immutable pair of ints, the work-front id and the micro-planning id, used as the lookup key. It
 * has no equality override, so two instances holding the same ids compare unequal.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento
{
    internal sealed class IdentidadeFrenteTrabalhoMicroPlanejamento
    {
        public IdentidadeFrenteTrabalhoMicroPlanejamento(int frenteTrabalho, int microPlanejamento)
        {
            FrenteTrabalho = frenteTrabalho;
            MicroPlanejamento = microPlanejamento;
        }

        public int FrenteTrabalho { get; }
        public int MicroPlanejamento { get; }
    }
}
