/*
 * Returns a page of NomeEventoOcupacao entries for ObterTodosNomesEventosOcupacao requests. The
 * constructor creates a names query from FindAllNamesFactory once. ConverteParaPaginacao wraps it
 * so that it takes an ObterPagina and yields a PaginaResultado.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosOcupacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosOcupacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Dominio.Infraestrutura.BancoDados;

using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosOcupacao
{
    internal sealed class ConsultaObterTodosNomesEventosOcupacao : QueryHandler<ObterTodosNomesEventosOcupacao, PaginaResultado<NomeEventoOcupacao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeEventoOcupacao>> findNamesQuery;

        public ConsultaObterTodosNomesEventosOcupacao(FindAllNamesFactory<NomeEventoOcupacao> findAllNamesFactory)
        {
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        /// <summary>
        /// The request object itself is the ObterPagina argument, and no other input reaches the
        /// query.
        /// </summary>
        public Task<PaginaResultado<NomeEventoOcupacao>> Handle(ObterTodosNomesEventosOcupacao request, CancellationToken cancellationToken) =>
            findNamesQuery.Execute(request, cancellationToken);
    }
}
