/*
 * Returns one page of mission names. It adapts a find-all-names query from the injected
 * FindAllNamesFactory into a paged query once, at construction.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.Missoes;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.Missoes.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloMissao.Missoes
{
    internal sealed class ConsultaObterTodosNomesMissoes : QueryHandler<ObterTodosNomesMissoes, PaginaResultado<NomeMissao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeMissao>> findNamesQuery;

        public ConsultaObterTodosNomesMissoes(FindAllNamesFactory<NomeMissao> findAllNamesFactory)
        {
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        /// <summary>
        /// The request is passed directly as the ObterPagina argument, and the query's task is
        /// returned as is, with no await and no NoSync call here.
        /// </summary>
        public Task<PaginaResultado<NomeMissao>> Handle(ObterTodosNomesMissoes request, CancellationToken cancellationToken) =>
            findNamesQuery.Execute(request, cancellationToken);
    }
}
