/*
 * Reads the implement side of an implement_operation row. The implement type comes from an adapter
 * in the Implementos module. The implement id and name come from columns qualified by an alias
 * computed from the implement and implement_operation table names.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ImplementosOperacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.ImplementosOperacao
{
    internal sealed class ImplementoImplementoOperacaoDatabaseAdapter
        : DatabaseToObjectAdapter<ImplementoImplementoOperacao>
    {
        public ImplementoImplementoOperacaoDatabaseAdapter(
            ModuloAtividade.Implementos.TipoImplementoImplementoDatabaseAdapter tipoImplementoAdapter)
        {
            this.tipoImplementoAdapter = tipoImplementoAdapter;
        }

        public ImplementoImplementoOperacao FromDataReader(MappedDbDataReader reader)
        {
            return new ImplementoImplementoOperacao(
                tipoImplementoAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, "idimplement"),
                reader.GetString(TableAlias, "name"));
        }

        /// <summary>
        /// Being static, the alias is computed once, and it keeps this name column apart from the
        /// operation name in the same row.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("implement", "implement_operation");

        private readonly ModuloAtividade.Implementos.TipoImplementoImplementoDatabaseAdapter tipoImplementoAdapter;
    }
}
