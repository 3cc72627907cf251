/*
 * Returns one page of Turno names for an ObterTodosNomesTurnos request. In the constructor,
 * ConverteParaPaginacao wraps the factory's names query once, so it takes an ObterPagina and
 * yields a PaginaResultado. Handle then passes the request itself as that page input and returns
 * the query's task without awaiting it.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Turnos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Turnos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.Turnos
{
    internal sealed class ConsultaObterTodosNomesTurnos : QueryHandler<ObterTodosNomesTurnos, PaginaResultado<NomeTurno>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeTurno>> findNamesQuery;

        public ConsultaObterTodosNomesTurnos(FindAllNamesFactory<NomeTurno> findAllNamesFactory)
        {
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<NomeTurno>> Handle(ObterTodosNomesTurnos request, System.Threading.CancellationToken cancellationToken)
        {
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
