/*
 * Builds a SomaReferenciasItemChecklistImplemento from only the idimplementchecklistitem column.
 * Unlike the vehicle checklist counterpart, it reads no count columns.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistImplemento.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ItensChecklistImplemento;

internal sealed class SomaReferenciasItemChecklistImplementoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasItemChecklistImplemento>
{
    public SomaReferenciasItemChecklistImplemento FromDataReader(MappedDbDataReader reader) => new(reader.GetInt32("idimplementchecklistitem"));
}
