/*
 * Serves paged lists of job title names only. A find-all-names query is wrapped once for paging at
 * construction, and each request is passed in as its page parameter. NomeCargoDatabaseAdapter in
 * this document reads such rows as idjobtitle plus a name.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Cargos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Cargos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPessoa.Cargos
{
    internal sealed class ConsultaObterTodosNomesCargos :
        QueryHandler<ObterTodosNomesCargos, PaginaResultado<NomeCargo>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeCargo>> findNamesQuery;

        public ConsultaObterTodosNomesCargos(FindAllNamesFactory<NomeCargo> findAllNamesFactory)
        {
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<NomeCargo>> Handle(ObterTodosNomesCargos request,
            CancellationToken cancellationToken)
        {
            // Unlike the full job title listing, this path attaches no responsible people.
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
