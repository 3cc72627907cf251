/*
 * Returns one page of EventoManutencao names, using the factory's find-all-names query wrapped
 * once by ConverteParaPaginacao so that it takes an ObterPagina and yields a PaginaResultado of
 * NomeEventoManutencao.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosManutencao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosManutencao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosManutencao
{
    internal sealed class ConsultaObterTodosNomesEventosManutencao : QueryHandler<ObterTodosNomesEventosManutencao, PaginaResultado<NomeEventoManutencao>>
    {
        /// <summary>
        /// Built in the constructor and reused for every request.
        /// </summary>
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeEventoManutencao>> findNamesQuery;

        public ConsultaObterTodosNomesEventosManutencao(FindAllNamesFactory<NomeEventoManutencao> findAllNamesFactory)
        {
            this.findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<NomeEventoManutencao>> Handle(ObterTodosNomesEventosManutencao request, CancellationToken cancellationToken)
        {
            // The request goes straight in as the page argument; its paging values decide which
            // names are returned.
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
