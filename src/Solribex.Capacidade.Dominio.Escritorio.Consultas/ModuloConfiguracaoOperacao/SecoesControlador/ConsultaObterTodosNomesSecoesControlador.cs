/*
 * Returns one page of SecaoControlador names as id and name pairs. The constructor builds a
 * find-all-names query and converts it with ConverteParaPaginacao into a query whose input is an
 * ObterPagina. Handle then passes the request itself as that input, so the request type must
 * convert to ObterPagina for this to compile.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SecoesControlador
{
    internal sealed class ConsultaObterTodosNomesSecoesControlador : QueryHandler<ObterTodosNomesSecoesControlador, PaginaResultado<NomeSecaoControlador>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeSecaoControlador>> findNamesQuery;
        public ConsultaObterTodosNomesSecoesControlador(FindAllNamesFactory<NomeSecaoControlador> findAllNamesFactory)
        {
            // The paging conversion runs once here, so every Handle call reuses the same composed
            // query.
            this.findNamesQuery = findAllNamesFactory
                .Create()
                .ConverteParaPaginacao<NomeSecaoControlador>();
        }

        public Task<PaginaResultado<NomeSecaoControlador>> Handle(ObterTodosNomesSecoesControlador request, CancellationToken cancellationToken)
        {
            // The request is passed whole as the ObterPagina input; no other field of it is read
            // in this handler.
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
