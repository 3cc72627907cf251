/*
 * Immutable pair of fleet and activity numbers that together identify one fleet activity and serve
 * as its lookup key.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.FrotasAtividade
{
    internal sealed class IdentidadeFrotaAtividade
    {
        public IdentidadeFrotaAtividade(
            int frota,
            int atividade)
        {
            Frota = frota;
            Atividade = atividade;
        }

        public int Frota { get; }

        public int Atividade { get; }
    }
}
