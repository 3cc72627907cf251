/*
 * Immutable work-front id and order-service id pair used as the composite lookup key. It uses
 * reference equality because it has no equality override.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.FrentesTrabalhoOrdemServico
{
    internal sealed class IdentidadeFrenteTrabalhoOrdemServico
    {
        public IdentidadeFrenteTrabalhoOrdemServico(int frenteTrabalho, int ordemServico)
        {
            FrenteTrabalho = frenteTrabalho;
            OrdemServico = ordemServico;
        }

        public int FrenteTrabalho { get; }
        public int OrdemServico { get; }
    }
}
