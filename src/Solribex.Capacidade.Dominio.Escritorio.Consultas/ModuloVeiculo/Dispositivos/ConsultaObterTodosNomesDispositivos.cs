/*
 * Returns one page of device names as id and name pairs. The factory's find-all-names query is
 * made into a paged query once, when the handler is constructed. Handle then forwards each request
 * unchanged as the page to fetch, yielding a PaginaResultado of NomeDispositivo.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Dispositivos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Dispositivos.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Dispositivos
{
    internal sealed class ConsultaObterTodosNomesDispositivos : QueryHandler<ObterTodosNomesDispositivos, PaginaResultado<NomeDispositivo>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeDispositivo>> findNamesQuery;
        public ConsultaObterTodosNomesDispositivos(FindAllNamesFactory<NomeDispositivo> findAllNamesFactory)
        {
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }
        public Task<PaginaResultado<NomeDispositivo>> Handle(ObterTodosNomesDispositivos request, CancellationToken cancellationToken)
        {
            // Passing the request itself requires its type to be usable as an ObterPagina.
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
