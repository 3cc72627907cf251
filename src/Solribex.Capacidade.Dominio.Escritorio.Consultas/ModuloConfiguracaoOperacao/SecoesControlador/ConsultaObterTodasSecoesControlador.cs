/*
 * Returns one page of full SecaoControlador objects. The constructor turns a find-all joined query
 * into a paged query that takes an ObterPagina, and Handle hands the request to it as that input.
 * Each item carries the section's nested controller data and not just an id and name.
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
    internal sealed class ConsultaObterTodasSecoesControlador : QueryHandler<ObterTodasSecoesControlador, PaginaResultado<SecaoControlador>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<SecaoControlador>> findSecaoControladorQuery;
        public ConsultaObterTodasSecoesControlador(FindAllJoinedFactory<SecaoControlador> findAllSecaoControladorFactory)
        {
            // Creating and converting the query once keeps Handle to a single call, and that same
            // query instance serves every request.
            this.findSecaoControladorQuery = findAllSecaoControladorFactory
                .Create()
                .ConverteParaPaginacao<SecaoControlador>();
        }

        public Task<PaginaResultado<SecaoControlador>> Handle(ObterTodasSecoesControlador request, CancellationToken cancellationToken)
        {
            // The request doubles as the ObterPagina input, so its paging values are the only ones
            // the query receives.
            return findSecaoControladorQuery.Execute(request, cancellationToken);
        }
    }
}
