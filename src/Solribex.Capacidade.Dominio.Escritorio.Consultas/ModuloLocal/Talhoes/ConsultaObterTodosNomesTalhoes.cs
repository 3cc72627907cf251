/*
 * Returns a PaginaResultado of NomeTalhao for an ObterTodosNomesTalhoes request. It hands the
 * request straight to a find-all-names query, which is converted once at construction so that it
 * takes an ObterPagina argument.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Talhoes;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Talhoes.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Dominio.Infraestrutura.BancoDados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Talhoes
{
    internal sealed class ConsultaObterTodosNomesTalhoes : QueryHandler<ObterTodosNomesTalhoes, PaginaResultado<NomeTalhao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeTalhao>> findNamesQuery;

        public ConsultaObterTodosNomesTalhoes(FindAllNamesFactory<NomeTalhao> findAllNamesFactory)
            => findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao<NomeTalhao>();

        /// <summary>
        /// The request itself is passed as the ObterPagina argument, and the query's page is
        /// returned with no mapping or post-processing.
        /// </summary>
        public Task<PaginaResultado<NomeTalhao>> Handle(ObterTodosNomesTalhoes request, CancellationToken cancellationToken)
            => findNamesQuery.Execute(request, cancellationToken);
    }
}
