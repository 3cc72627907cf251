/*
 * Creates a paged query that reads people who have an email address. The select is built from a
 * person table mapping trimmed to its primary key, name and email columns, filtered to a non-null
 * email and ordered by name ascending. Each request supplies only the number of rows to skip and
 * the limit. Rows are decoded through the injected adapter.
 */
using System.Linq;

using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Pessoas.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPessoa;
using Solribex.Infrastructure.Communication;
using Solribex.Infrastructure.Database.DataAccess;
using Solribex.Infrastructure.Database.DataMapping;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Communication;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.RepositoryServicing
{
    internal sealed class ObterNomePessoaComEmailQueryFactory
        : RepositoryServiceFactory, RepositoryQueryFactory<PageRequest, PageResponse<NomeEmailPessoa>>
    {
        private readonly DatabaseToObjectAdapter<NomeEmailPessoa> adapter;
        private readonly SelectBuilder selectBuilder;
        private readonly TableMapping tableMapping;
        /// <summary>
        /// This is static and shared by all instances because it never changes. The operator
        /// carries no value since IsNotNull compares nothing.
        /// </summary>
        private static readonly MatchCriteriaCollection Criteria = new(new MatchCriteriaOperator("email", OperatorType.IsNotNull, null));
        private static readonly MatchSort[] Ordering = [new MatchSort("name", SortOrder.Ascending)];

        public ObterNomePessoaComEmailQueryFactory(DatabaseToObjectAdapter<NomeEmailPessoa> adapter, ConnectionManager connectionManager, SelectBuilder selectBuilder)
            : base(connectionManager)
        {
            this.adapter = adapter;
            this.selectBuilder = selectBuilder;
            tableMapping = new PessoaTableMapping();
            // The field is reassigned to a subset of the full person mapping, so the built select
            // lists only the key, name and email columns.
            tableMapping = tableMapping.ToSubsetMapping(tableMapping.GetPrimaryKeyColumns().Append(tableMapping.GetColumn("name")).Append(tableMapping.GetColumn("email")));
        }

        public RepositoryQuery<PageRequest, PageResponse<NomeEmailPessoa>> Create() => new ReaderClient<PageRequest, NomeEmailPessoa>
            (ConnectionManager, selectBuilder.Template, query: GetQuery,
            encoder: EncoderProvider.SetNothing<PageRequest>(), decoder: DecoderProvider.GetObjectFromAsyncReader(adapter)).EnsureNonNullRequest();

        /// <summary>
        /// The whole command text is rebuilt for each request with the page values. For example,
        /// RecordsSkip 20 and RecordsLimit 10 ask for rows 21 to 30 in name order.
        /// </summary>
        private string GetQuery(PageRequest request)
        {
            return selectBuilder.Build(tableMapping,
             Criteria, orderBy: Ordering,
             page: new MatchPage(request.RecordsSkip, request.RecordsLimit)).GetCommandText();
        }
    }
}
