/*
 * Returns one page of full vehicle records, including company, fleet and optional work front. A
 * find-all query over joined data is converted once in the constructor into a paged query that
 * takes an ObterPagina, and Handle passes the request as that page input. Each row is read by
 * VeiculoDatabaseAdapter, which pulls the joined columns through its three sub-adapters.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Veiculos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Veiculos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Dados = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Veiculos.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Veiculos
{
    internal sealed class ConsultaObterTodosVeiculos
        : QueryHandler<ObterTodosVeiculos, PaginaResultado<Dados.Veiculo>>
    {
        private readonly
            RepositoryQuery<ObterPagina, PaginaResultado<Dados.Veiculo>>
                findQuery;

        public ConsultaObterTodosVeiculos(
            FindAllJoinedFactory<Dados.Veiculo> findAllFactory)
        {
            findQuery = findAllFactory.Create().ConverteParaPaginacao<Dados.Veiculo>();
        }

        public Task<PaginaResultado<Dados.Veiculo>>
            Handle(ObterTodosVeiculos request, CancellationToken cancellationToken)
        {
            // The cancellation token goes straight to the query.
            return findQuery.Execute(request, cancellationToken);
        }
    }
}
