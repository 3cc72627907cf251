/*
 * Holds the two-part key of a TipoImplementoAtividade: the implement type and the activity, both
 * ints and fixed after construction.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.TiposImplementoAtividade
{
    internal sealed class IdentidadeTipoImplementoAtividade
    {
        public IdentidadeTipoImplementoAtividade(int tipoImplemento, int atividade)
        {
            this.TipoImplemento = tipoImplemento;
            this.Atividade      = atividade;
        }

        public int TipoImplemento { get; }

        public int Atividade { get; }
    }
}
