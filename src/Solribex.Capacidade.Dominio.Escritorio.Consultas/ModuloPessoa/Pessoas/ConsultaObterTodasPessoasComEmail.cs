/*
 * Pages through only the Pessoa rows whose email is not null, sorted by name in ascending order.
 * The filter and the sort are static and shared by every request, while the page number and page
 * size come from each request.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Pessoas;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Pessoas.Dados;
using Solribex.Domain.Application.DataQuery;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Dominio.Infraestrutura.BancoDados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPessoa.Pessoas;

internal sealed class ConsultaObterTodasPessoasComEmail : QueryHandler<ObterTodasPessoasComEmail, PaginaResultado<Pessoa>>
{
    private readonly RepositoryQuery<ObterPaginaComCriterios, PaginaResultado<Pessoa>> findQuery;

    public ConsultaObterTodasPessoasComEmail(FindAllJoinedWithDynamicCriteriaFactory<Pessoa> findAllFactory, DataModelToDatabaseAdapter<Pessoa> dataModelToDatabaseAdapter)
    {
        // The adapter given here carries the property-to-column map, in which Nome relates to the
        // name column that the sort key refers to.
        findQuery = findAllFactory.Create().ConverteParaPaginacao(dataModelToDatabaseAdapter);
    }

    public Task<PaginaResultado<Pessoa>> Handle(ObterTodasPessoasComEmail request, CancellationToken cancellationToken)
    {
        var query = new ObterPaginaComCriterios(Criteria, Ordering, request.NumeroPagina, request.TamanhoPagina);

        return findQuery.Execute(query, cancellationToken);
    }

    /// <summary>
    /// Holds a single criterion, email IS NOT NULL. The operand is null because IsNotNull compares
    /// against no value.
    /// </summary>
    private static readonly MatchCriteriaCollection Criteria = new
    (
        new MatchCriteriaOperator("email", OperatorType.IsNotNull, null)
    );

    /// <summary>
    /// Sorts by the property name "Nome", not by a column name.
    /// </summary>
    private static readonly MatchSort[] Ordering = new MatchSort[]
    {
        new MatchSort(nameof(Pessoa.Nome), SortOrder.Ascending)
    };
}
