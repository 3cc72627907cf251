/*
 * Typed wrapper for an implement type's integer id, used as the key of the implement-type queries.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.TiposImplemento
{
    internal sealed class IdentidadeTipoImplemento
    {
        public IdentidadeTipoImplemento(int valor)
        {
            Valor = valor;
        }

        public int Valor { get; }
    }
}
