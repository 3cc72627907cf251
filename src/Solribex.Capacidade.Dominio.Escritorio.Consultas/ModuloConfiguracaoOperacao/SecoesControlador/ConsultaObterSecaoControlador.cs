/*
 * Loads a single SecaoControlador by its identity. Handle wraps the request's integer identity in
 * IdentidadeSecaoControlador and passes it to a find-one joined query, which the constructor
 * creates once from the injected factory.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados;
using Solribex.Domain.Application;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SecoesControlador
{
    internal sealed class ConsultaObterSecaoControlador : QueryHandler<ObterSecaoControlador, SecaoControlador>
    {
        private readonly RepositoryQuery<IdentidadeSecaoControlador, SecaoControlador> findOneQuery;
        public ConsultaObterSecaoControlador(FindOneJoinedFactory<SecaoControlador, IdentidadeSecaoControlador> findOneFactory)
        {
            this.findOneQuery = findOneFactory.Create();
        }

        /// <summary>
        /// The wrapper is what SecaoControladorDatabaseAdapter turns into the idcontrollersection
        /// parameter, so the lookup is keyed by that id; the awaited result is returned unchanged.
        /// </summary>
        public async Task<SecaoControlador> Handle(ObterSecaoControlador request, CancellationToken cancellationToken)
        {
            return await findOneQuery.Execute(new IdentidadeSecaoControlador(request.Identidade), cancellationToken).NoSync();
        }
    }
}
