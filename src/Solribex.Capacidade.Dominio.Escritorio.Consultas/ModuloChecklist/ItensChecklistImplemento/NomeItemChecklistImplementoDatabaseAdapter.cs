/*
 * Builds a NomeItemChecklistImplemento from a row's idimplementchecklistitem and name columns,
 * read by bare column name, with the name read through GetNotNullString.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistImplemento.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ItensChecklistImplemento;

internal sealed class NomeItemChecklistImplementoDatabaseAdapter : DatabaseToObjectAdapter<NomeItemChecklistImplemento>
{
    public NomeItemChecklistImplemento FromDataReader(MappedDbDataReader reader) => new(reader.GetInt32("idimplementchecklistitem"), reader.GetNotNullString("name"));
}
