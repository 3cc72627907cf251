/*
 * Reads implement checklist rows into ChecklistImplemento objects and turns an
 * IdentidadeChecklistImplemento into a query parameter. Both directions use the implementchecklist
 * table and its idimplementchecklist column.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using System.Collections.Generic;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ChecklistsImplemento;

internal sealed class ChecklistImplementoDatabaseAdapter
    : DatabaseToObjectAdapter<ChecklistImplemento>,
    ObjectToDatabaseAdapter<IdentidadeChecklistImplemento>
{
    /// <summary>
    /// Both columns are read by table-qualified name, so the reader can take rows that join other
    /// tables. The name is read with GetString rather than GetNotNullString.
    /// </summary>
    public ChecklistImplemento FromDataReader(MappedDbDataReader reader) => new(reader.GetInt32("implementchecklist", "idimplementchecklist"), reader.GetString("implementchecklist", "name"));

    public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeChecklistImplemento value)
    {
        yield return new DbParameterDefinition("implementchecklist", "idimplementchecklist", value.Valor);
    }
}
