/*
 * Serves a paged list of recipe names. The factory's find-all-names query is wrapped once by
 * ConverteParaPaginacao, and Handle passes each request straight through as the ObterPagina input.
 * NomeReceitaDatabaseAdapter builds NomeReceita values from idrecipe and name columns.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Receitas;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Domain.Application.Messaging;
using Dados = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Receitas.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.Receitas
{
    internal sealed class ConsultaObterTodosNomesReceitas : QueryHandler<ObterTodosNomesReceitas, PaginaResultado<Dados.NomeReceita>>
    {
        /// <summary>
        /// Shared by every call and holds no per-request state, so Handle is just a forwarding
        /// call.
        /// </summary>
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Dados.NomeReceita>> findNamesQuery;

        public ConsultaObterTodosNomesReceitas(FindAllNamesFactory<Dados.NomeReceita> findAllNamesFactory)
        {
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<Dados.NomeReceita>> Handle(ObterTodosNomesReceitas request, CancellationToken cancellationToken) =>
            findNamesQuery.Execute(request, cancellationToken);
    }
}
