/*
 * Builds an AtividadeTipoImplementoAtividade from a row in which activity is joined to
 * implementtype_activity. TipoAtividadeAtividadeDatabaseAdapter first maps the activity type part
 * of the same row. The activity's id and name are then read under the computed alias.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplementoAtividade.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Atividades;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.TiposImplementoAtividade
{
    internal sealed class AtividadeTipoImplementoAtividadeDatabaseAdapter : DatabaseToObjectAdapter<AtividadeTipoImplementoAtividade>
    {
        private readonly TipoAtividadeAtividadeDatabaseAdapter tipoAtividadeAdapter;
        private static readonly string TableAlias = TableAliasing.GetTableAlias("activity", "implementtype_activity");

        public AtividadeTipoImplementoAtividadeDatabaseAdapter(TipoAtividadeAtividadeDatabaseAdapter tipoAtividadeAdapter)
        {
            this.tipoAtividadeAdapter = tipoAtividadeAdapter;
        }

        public AtividadeTipoImplementoAtividade FromDataReader(MappedDbDataReader reader)
        {
            // The name is read with GetString rather than GetNotNullString, unlike the other
            // adapters here.
            return new AtividadeTipoImplementoAtividade(tipoAtividadeAdapter.FromDataReader(reader), reader.GetInt32(TableAlias, "idactivity"), reader.GetString(TableAlias, "name"));
        }
    }
}
