/*
 * Fetches one Controlador by its integer identity through a joined find-one query created at
 * construction.
 */
using System.Threading;
using System.Threading.Tasks;

using JetBrains.Annotations;

using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.Controladores;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.Controladores
{
    internal sealed class ConsultaObterControlador : QueryHandler<ObterControlador, Controlador>
    {
        public ConsultaObterControlador([NotNull] FindOneJoinedFactory<Controlador, IdentidadeControlador> findOneFactory)
        {
            // Shared by all Handle calls on this instance.
            this.findOneQuery = findOneFactory.Create();
        }

        /// <summary>
        /// request.Identidade becomes an IdentidadeControlador, the type that
        /// ControladorDatabaseAdapter.ToDbParameters maps to the single idcontroller parameter.
        /// </summary>
        public async Task<Controlador> Handle([NotNull] ObterControlador request, CancellationToken cancellationToken)
        {
            return await this.findOneQuery.Execute(new IdentidadeControlador(request.Identidade), cancellationToken).NoSync();
        }

        [NotNull] private readonly RepositoryQuery<IdentidadeControlador, Controlador> findOneQuery;
    }
}
