/*
 * Builds a SomaReferenciasChecklistVeiculo from one row, in constructor order: the
 * idvehiclechecklist id as an int, then the count_fleet and count_vehiclechecklistitem counts,
 * each read as a 64-bit integer.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsVeiculo.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ChecklistsVeiculo;

internal sealed class SomaReferenciasChecklistVeiculoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasChecklistVeiculo>
{
    public SomaReferenciasChecklistVeiculo FromDataReader(MappedDbDataReader reader) => new(reader.GetInt32("idvehiclechecklist"), reader.GetInt64("count_fleet"), reader.GetInt64("count_vehiclechecklistitem"));
}
