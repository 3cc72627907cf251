/*
 * Returns one page of vehicle id-and-name pairs for lists that need only names. The find-all-names
 * query is converted once in the constructor into a paged query that takes an ObterPagina, and
 * Handle passes the request in as that page input. NomeVeiculoDatabaseAdapter reads each row's
 * idvehicle and name columns.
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

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Veiculos
{
    internal sealed class ConsultaObterTodosNomesVeiculos
        : QueryHandler<ObterTodosNomesVeiculos, PaginaResultado<NomeVeiculo>>
    {
        private readonly RepositoryQuery<ObterPagina,PaginaResultado<NomeVeiculo>> findNamesQuery;

        public ConsultaObterTodosNomesVeiculos(
            FindAllNamesFactory<NomeVeiculo> findAllNamesFactory)
        {
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao<NomeVeiculo>();
        }

        public Task<PaginaResultado<NomeVeiculo>>
            Handle(ObterTodosNomesVeiculos request,
                CancellationToken cancellationToken)
        {
            // The request object itself supplies the page bounds.
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
