/*
 * Maps a row to a NomeChecklistImplemento from its idimplementchecklist and name columns, for
 * listings that need only checklist ids and names.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ChecklistsImplemento
{
    internal sealed class NomeChecklistImplementoDatabaseAdapter : DatabaseToObjectAdapter<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados.NomeChecklistImplemento>
    {
        public Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados.NomeChecklistImplemento FromDataReader(MappedDbDataReader reader)
        {
            // Columns are read by bare name, so the names query must return them without a table
            // prefix.
            return new Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados.NomeChecklistImplemento(reader.GetInt32("idimplementchecklist"), reader.GetNotNullString("name"));
        }
    }
}
