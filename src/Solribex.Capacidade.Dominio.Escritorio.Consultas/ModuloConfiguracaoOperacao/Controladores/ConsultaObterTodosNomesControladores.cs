/*
 * Returns one page of NomeControlador entries, each of which NomeControladorDatabaseAdapter builds
 * from a controller's id and name.
 */
using Solribex.Dominio.Aplicacao.Consulta;

using System.Threading;
using System.Threading.Tasks;

using JetBrains.Annotations;

using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.Controladores;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados;
using Solribex.Dominio.Infraestrutura.BancoDados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.Controladores
{
    internal sealed class ConsultaObterTodosNomesControladores : QueryHandler<ObterTodosNomesControladores, PaginaResultado<NomeControlador>>
    {
        public ConsultaObterTodosNomesControladores([NotNull] FindAllNamesFactory<NomeControlador> findAllNamesFactory)
        {
            // The names query is converted to paginated form once here and then reused.
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        /// <summary>
        /// The request serves as the ObterPagina page parameters, and no other part of it is read.
        /// </summary>
        public Task<PaginaResultado<NomeControlador>> Handle([NotNull] ObterTodosNomesControladores request, CancellationToken cancellationToken)
        {
            return this.findNamesQuery.Execute(request, cancellationToken);
        }

        [NotNull] private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeControlador>> findNamesQuery;
    }
}
