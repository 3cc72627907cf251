/*
 * Pages through all operational contracts. The constructor wraps a find-all-joined query with
 * ConverteParaPaginacao, so the query accepts an ObterPagina and yields a PaginaResultado of
 * Dados.ContratoOperacional. Handle hands the request straight to that query.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosOperacionais;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Dados = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosOperacionais.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosOperacionais
{
    internal sealed class ConsultaObterTodosContratosOperacionais
        : QueryHandler<
            ObterTodosContratosOperacionais,
            PaginaResultado<Dados.ContratoOperacional>
        >
    {
        /// <summary>
        /// Holds the paginating wrapper rather than the raw find-all query, so callers always get
        /// one page and never the full set.
        /// </summary>
        private readonly RepositoryQuery<
            ObterPagina,
            PaginaResultado<Dados.ContratoOperacional>
        > findContratoOperacionalQuery;

        public ConsultaObterTodosContratosOperacionais(
            FindAllJoinedFactory<Dados.ContratoOperacional> findAllContratoOperacionalFactory
        )
        {
            findContratoOperacionalQuery = findAllContratoOperacionalFactory.Create().ConverteParaPaginacao<Dados.ContratoOperacional>();
        }

        public Task<PaginaResultado<Dados.ContratoOperacional>> Handle(
            ObterTodosContratosOperacionais request,
            CancellationToken cancellationToken
        )
        {
            // The request object itself is passed as the ObterPagina argument.
            // ObterTodosContratosOperacionais must therefore be usable as an ObterPagina for this
            // call to compile, and its page fields drive the result.
            return findContratoOperacionalQuery.Execute(request, cancellationToken);
        }
    }
}
