/*
 * Maps one reference-count row for an implement checklist into SomaReferenciasChecklistImplemento:
 * the checklist id plus two 64-bit counts from count_implementchecklistitem and
 * count_implementtype.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ChecklistsImplemento
{
    internal sealed class SomaReferenciasChecklistImplementoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasChecklistImplemento>
    {
        public SomaReferenciasChecklistImplemento FromDataReader(MappedDbDataReader reader)
        {
            // The counts are passed in that order, items first and then implement types.
            return new SomaReferenciasChecklistImplemento(reader.GetInt32("idimplementchecklist"), reader.GetInt64("count_implementchecklistitem"), reader.GetInt64("count_implementtype"));
        }
    }
}
