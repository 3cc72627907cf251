/*
 * Builds a BlocoTalhao from one row of a joined result set. The injected
 * FazendaBlocoDatabaseAdapter reads its own columns from the same reader first, and then the
 * sector id and name are read under an alias derived from the sector and field table names.
 */
using System.Data.Common;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Talhoes.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Blocos;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Talhoes
{
    internal sealed class BlocoTalhaoDatabaseAdapter : DatabaseToObjectAdapter<BlocoTalhao>
    {

        private readonly FazendaBlocoDatabaseAdapter fazendaAdapter;

        /// <summary>
        /// Computed once for the type and shared by every instance, so each read uses the same
        /// alias string.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("sector", "field");

        public BlocoTalhaoDatabaseAdapter(FazendaBlocoDatabaseAdapter fazendaAdapter)
        {
            this.fazendaAdapter = fazendaAdapter;
        }

        public BlocoTalhao FromDataReader(MappedDbDataReader reader) =>
            new BlocoTalhao(
                fazendaAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, "idsector"),
                reader.GetString(TableAlias, "name"));
    }
}
