/*
 * Wraps an int vehicle checklist id in its own type whose value is set once at construction.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ChecklistsVeiculo;

internal sealed class IdentidadeChecklistVeiculo
{
    public IdentidadeChecklistVeiculo(int valor) => Valor = valor;

    public int Valor { get; }
}
