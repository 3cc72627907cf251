/*
 * Maps joined rows to ItemChecklistImplemento objects and maps an
 * IdentidadeItemChecklistImplemento to a query parameter. The item's own columns come from
 * implementchecklistitem. Its parent checklist is read from the same row by a nested adapter
 * passed in through the constructor.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistImplemento.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ChecklistsImplemento;
using Solribex.Infrastructure.Database.DataTransfer;
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ItensChecklistImplemento;

internal sealed class ItemChecklistImplementoDatabaseAdapter
    : DatabaseToObjectAdapter<ItemChecklistImplemento>,
    ObjectToDatabaseAdapter<IdentidadeItemChecklistImplemento>
{
    /// <summary>
    /// Adapter for the parent checklist part of the row, supplied by the caller; FromDataReader
    /// depends on it.
    /// </summary>
    private readonly ChecklistImplementoItemChecklistImplementoDatabaseAdapter checklistImplementoAdapter;

    public ItemChecklistImplementoDatabaseAdapter(ChecklistImplementoItemChecklistImplementoDatabaseAdapter checklistImplementoAdapter) => this.checklistImplementoAdapter = checklistImplementoAdapter;

    /// <summary>
    /// Arguments run left to right: the item id, then the nested checklist read from the same
    /// reader position, then the item name. The nested call does not advance the reader, so all
    /// three come from one joined row.
    /// </summary>
    public ItemChecklistImplemento FromDataReader(MappedDbDataReader reader) => new(
            reader.GetInt32("implementchecklistitem", "idimplementchecklistitem"),
            checklistImplementoAdapter.FromDataReader(reader),
            reader.GetNotNullString("implementchecklistitem", "name")
        );

    public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeItemChecklistImplemento value)
    {
        // Yields a single parameter for the idimplementchecklistitem column of
        // implementchecklistitem, carrying the wrapped int.
        yield return new DbParameterDefinition("implementchecklistitem", "idimplementchecklistitem", value.Valor);
    }
}
