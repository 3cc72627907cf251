/*
 * Typed wrapper for an implement checklist's integer id, used as the key of the checklist queries.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ChecklistsImplemento
{
    internal sealed class IdentidadeChecklistImplemento
    {
        public IdentidadeChecklistImplemento(int valor)
        {
            Valor = valor;
        }

        public int Valor { get; }
    }
}
