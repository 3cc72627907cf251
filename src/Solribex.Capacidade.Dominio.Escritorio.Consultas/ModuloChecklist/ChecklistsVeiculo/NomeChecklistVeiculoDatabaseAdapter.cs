/*
 * Builds a NomeChecklistVeiculo from a row's idvehiclechecklist and name columns. Unlike
 * ChecklistVeiculoDatabaseAdapter, it reads them by bare column name and reads the name with
 * GetNotNullString.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsVeiculo.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ChecklistsVeiculo;

internal sealed class NomeChecklistVeiculoDatabaseAdapter : DatabaseToObjectAdapter<NomeChecklistVeiculo>
{
    public NomeChecklistVeiculo FromDataReader(MappedDbDataReader reader) => new(reader.GetInt32("idvehiclechecklist"), reader.GetNotNullString("name"));
}
