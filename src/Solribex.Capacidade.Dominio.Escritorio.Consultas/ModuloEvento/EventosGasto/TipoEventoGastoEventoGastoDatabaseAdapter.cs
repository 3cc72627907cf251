/*
 * Reads the event-type part of an expense event row. The column alias is computed once,
 * statically, from the expenseeventtype table and its expenseevent parent. Both the type's
 * identity and its name are read under that alias from the reader that EventoGastoDatabaseAdapter
 * passes in.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosGasto.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosGasto
{
    public sealed class TipoEventoGastoEventoGastoDatabaseAdapter :
        DatabaseToObjectAdapter<TipoEventoGastoEventoGasto>
    {
        private static readonly string TableAlias = TableAliasing.GetTableAlias("expenseeventtype", "expenseevent");

        public TipoEventoGastoEventoGasto FromDataReader(MappedDbDataReader reader)
        {
            return new TipoEventoGastoEventoGasto(
                identidade: reader.GetInt32(TableAlias, "idexpenseeventtype"),
                nome: reader.GetString(TableAlias, "name"));
        }
    }
}
