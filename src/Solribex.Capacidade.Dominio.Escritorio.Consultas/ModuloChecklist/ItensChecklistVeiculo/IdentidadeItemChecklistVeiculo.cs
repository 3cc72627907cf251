/*
 * Wraps a vehicle checklist item id in its own type, so it serves as the lookup key for item
 * queries and as input to the parameter adapter.
 */
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ChecklistsVeiculo;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ItensChecklistVeiculo
{
    internal sealed class IdentidadeItemChecklistVeiculo
    {
        public IdentidadeItemChecklistVeiculo(int valor)
        {
            Valor = valor;
        }

        public int Valor { get; }
    }
}
