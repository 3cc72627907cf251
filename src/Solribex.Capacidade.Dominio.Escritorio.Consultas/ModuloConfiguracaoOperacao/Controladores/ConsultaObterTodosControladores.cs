/*
 * Returns one page of full Controlador records for an ObterTodosControladores request.
 */
using Solribex.Dominio.Aplicacao.Consulta;

using JetBrains.Annotations;

using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.Controladores;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados;
using System.Threading.Tasks;
using System.Threading;
using Solribex.Dominio.Infraestrutura.BancoDados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.Controladores
{
    internal sealed class ConsultaObterTodosControladores : QueryHandler<ObterTodosControladores, PaginaResultado<Controlador>>
    {
        public ConsultaObterTodosControladores([NotNull] FindAllJoinedFactory<Controlador> findAllControladorFactory)
        {
            // ConverteParaPaginacao adapts the joined find-all query to take ObterPagina and
            // return PaginaResultado<Controlador>, and it is done once so all calls share the
            // paged query.
            findControladorQuery = findAllControladorFactory.Create().ConverteParaPaginacao();
        }

        /// <summary>
        /// The request is handed over as the ObterPagina argument, so its page settings select the
        /// slice that is returned.
        /// </summary>
        public Task<PaginaResultado<Controlador>> Handle([NotNull] ObterTodosControladores request, CancellationToken cancellationToken)
        {
            return this.findControladorQuery.Execute(request, cancellationToken);
        }

        [NotNull] private readonly RepositoryQuery<ObterPagina, PaginaResultado<Controlador>> findControladorQuery;
    }
}
