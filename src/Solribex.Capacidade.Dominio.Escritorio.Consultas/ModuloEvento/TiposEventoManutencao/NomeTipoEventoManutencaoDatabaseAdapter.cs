/*
 * Builds a NomeTipoEventoManutencao from one reader row, reading the id from
 * idmaintenanceeventtype and the name with GetNotNullString; a row with id 2 gives a name entry
 * with id 2.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoManutencao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoManutencao
{
    internal sealed class NomeTipoEventoManutencaoDatabaseAdapter : DatabaseToObjectAdapter<NomeTipoEventoManutencao>
    {
        public NomeTipoEventoManutencao FromDataReader(MappedDbDataReader reader)
        {
            int id = reader.GetInt32("idmaintenanceeventtype");
            string name = reader.GetNotNullString("name");

            return new NomeTipoEventoManutencao(id, name);
        }
    }
}
