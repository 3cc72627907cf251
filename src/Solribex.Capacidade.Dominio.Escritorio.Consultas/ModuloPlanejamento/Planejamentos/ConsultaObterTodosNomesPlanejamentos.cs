/*
 * Returns one page of planning id and name pairs, with no responsible people attached. The
 * find-all-names query is adapted once in the constructor into a paged query taking ObterPagina.
 * Handle hands the request to it unchanged and returns the task without awaiting it.
 * NomePlanejamentoDatabaseAdapter supplies the row mapping, reading only idplanning and name.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.Planejamentos
{
    internal sealed class ConsultaObterTodosNomesPlanejamentos : QueryHandler<ObterTodosNomesPlanejamentos, PaginaResultado<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados.NomePlanejamento>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados.NomePlanejamento>> findNamesQuery;

        public ConsultaObterTodosNomesPlanejamentos
        (
            FindAllNamesFactory<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados.NomePlanejamento
            > findAllNamesFactory
        )
        {
            // Built once per handler instance and shared by every call.
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados.NomePlanejamento>> Handle(ObterTodosNomesPlanejamentos request, CancellationToken cancellationToken)
        {
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
