/*
 * Maps one reader row to a NomeTipoEventoGasto, taking the id from idexpenseeventtype and the name
 * from name via GetNotNullString; a row with idexpenseeventtype 4 yields a name entry with id 4.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoGasto.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoGasto
{
    internal sealed class NomeTipoEventoGastoDatabaseAdapter : DatabaseToObjectAdapter<NomeTipoEventoGasto>
    {
        public NomeTipoEventoGasto FromDataReader(MappedDbDataReader reader)
        {
            int id = reader.GetInt32("idexpenseeventtype");
            string name = reader.GetNotNullString("name");

            return new NomeTipoEventoGasto(id, name);
        }
    }
}
