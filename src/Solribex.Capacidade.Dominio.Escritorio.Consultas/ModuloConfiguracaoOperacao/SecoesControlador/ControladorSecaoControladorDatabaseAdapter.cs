/*
 * Maps one row of a joined read into a ControladorSecaoControlador. It combines the object that
 * the injected SecaoProdutoAplicacaoControladorDatabaseAdapter builds from the same reader with a
 * controller id read under a table alias. SecaoControladorDatabaseAdapter calls this adapter, so
 * every level reads the same current row.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.Controladores;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SecoesControlador
{
    internal sealed class ControladorSecaoControladorDatabaseAdapter : DatabaseToObjectAdapter<ControladorSecaoControlador>
    {
        /// <summary>
        /// Computed once for the type from the two table names; idcontroller below is read under
        /// this alias rather than by its bare name.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("controller", "controller_section");

        private readonly SecaoProdutoAplicacaoControladorDatabaseAdapter secaoProdutoAplicacaoAdapter;

        public ControladorSecaoControladorDatabaseAdapter(SecaoProdutoAplicacaoControladorDatabaseAdapter secaoProdutoAplicacaoAdapter)
        {
            this.secaoProdutoAplicacaoAdapter = secaoProdutoAplicacaoAdapter;
        }

        /// <summary>
        /// The nested adapter and the aliased id read share one reader position, so the query must
        /// return section and controller columns in the same row.
        /// </summary>
        public ControladorSecaoControlador FromDataReader(MappedDbDataReader reader)
        {
            return new ControladorSecaoControlador(
                secaoProdutoAplicacaoAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, "idcontroller")
            );
        }

    }
}
