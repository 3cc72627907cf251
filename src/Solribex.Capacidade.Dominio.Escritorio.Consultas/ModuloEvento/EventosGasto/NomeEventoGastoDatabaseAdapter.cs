/*
 * Builds a NomeEventoGasto from the current row's idexpenseevent and name columns. Unlike the full
 * event adapter, it reads them without a table name.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosGasto.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosGasto
{
    internal sealed class NomeEventoGastoDatabaseAdapter :
        DatabaseToObjectAdapter<NomeEventoGasto>
    {
        public NomeEventoGasto FromDataReader(MappedDbDataReader reader)
        {
            return new NomeEventoGasto(
                identidade: reader.GetInt32("idexpenseevent"),
                nome: reader.GetNotNullString("name"));
        }
    }
}
