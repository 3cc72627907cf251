/*
 * Wraps an int implement checklist item id in its own type whose value is set once at
 * construction.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ItensChecklistImplemento;

internal sealed class IdentidadeItemChecklistImplemento
{
    public IdentidadeItemChecklistImplemento(int valor) => Valor = valor;

    public int Valor { get; }
}
