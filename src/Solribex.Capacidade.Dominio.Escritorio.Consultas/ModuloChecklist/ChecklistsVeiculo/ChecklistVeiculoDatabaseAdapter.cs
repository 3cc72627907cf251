/*
 * Reads vehicle checklist rows into ChecklistVeiculo objects and turns an
 * IdentidadeChecklistVeiculo into a query parameter. Both directions use the vehiclechecklist
 * table and its idvehiclechecklist column.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsVeiculo.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using System.Collections.Generic;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ChecklistsVeiculo;

internal sealed class ChecklistVeiculoDatabaseAdapter
    : DatabaseToObjectAdapter<ChecklistVeiculo>,
    ObjectToDatabaseAdapter<IdentidadeChecklistVeiculo>
{
    /// <summary>
    /// Columns are qualified by the vehiclechecklist table name, so joined rows can be read. The
    /// name uses GetString, not GetNotNullString.
    /// </summary>
    public ChecklistVeiculo FromDataReader(MappedDbDataReader reader) => new(reader.GetInt32("vehiclechecklist", "idvehiclechecklist"), reader.GetString("vehiclechecklist", "name"));

    public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeChecklistVeiculo value)
    {
        yield return new DbParameterDefinition("vehiclechecklist", "idvehiclechecklist", value.Valor);
    }
}
