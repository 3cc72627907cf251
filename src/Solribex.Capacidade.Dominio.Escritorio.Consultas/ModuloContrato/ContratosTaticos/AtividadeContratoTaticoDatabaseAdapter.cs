/*
 * Turns the current row of a joined query result into a tactical-contract activity. It first hands
 * the same reader to the injected activity-type adapter, then reads the activity's id and name
 * from columns under this class's table alias. It combines all three into one value, so every part
 * comes from a single row.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Atividades;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosTaticos
{
    internal sealed class AtividadeContratoTaticoDatabaseAdapter : DatabaseToObjectAdapter<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos.Dados.AtividadeContratoTatico>
    {
        /// <summary>
        /// Computed once for the type from the pair "activity" and "tacticalcontract". Both column
        /// reads below are keyed by this alias, so they find values only if the query that produced
        /// the row used the same alias.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("activity", "tacticalcontract");

        private readonly TipoAtividadeAtividadeDatabaseAdapter tipoAtividadeAdapter;

        public AtividadeContratoTaticoDatabaseAdapter(TipoAtividadeAtividadeDatabaseAdapter tipoAtividadeAdapter)
        {
            this.tipoAtividadeAdapter = tipoAtividadeAdapter;
        }

        public Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos.Dados.AtividadeContratoTatico FromDataReader(MappedDbDataReader reader)
        {
            // The nested adapter reads from the same reader and row. Nothing here moves the reader
            // forward, so the activity type and the id and name that follow describe the same
            // record.
            var tipoAtividade = tipoAtividadeAdapter.FromDataReader(reader);
            var id = reader.GetInt32(TableAlias, "idactivity");
            var name = reader.GetString(TableAlias, "name");

            return new Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos.Dados.AtividadeContratoTatico(tipoAtividade, id, name);
        }
    }
}
