/*
 * Returns a SomaReferenciasControlador for one controller, the type
 * SomaReferenciasControladorDatabaseAdapter fills with the controller and section ids plus two
 * dependent counts.
 */
using System.Threading;
using System.Threading.Tasks;

using JetBrains.Annotations;

using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.Controladores;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.Controladores
{
    internal sealed class ConsultaObterSomaReferenciasControlador : QueryHandler<ObterSomaReferenciasControlador, SomaReferenciasControlador>
    {
        public ConsultaObterSomaReferenciasControlador([NotNull] CountDependentsFactory<Controlador, IdentidadeControlador, SomaReferenciasControlador> obterSomaReferenciasFactory)
        {
            // The query is typed by entity, key and result, so it accepts an IdentidadeControlador
            // and returns the summary without any further mapping here.
            this.calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasControlador> Handle([NotNull] ObterSomaReferenciasControlador request, CancellationToken cancellationToken)
        {
            // The query's task is returned without awaiting it.
            return this.calcularReferenciasQuery.Execute(new IdentidadeControlador(request.Identidade), cancellationToken);
        }

        [NotNull] private readonly RepositoryQuery<IdentidadeControlador, SomaReferenciasControlador> calcularReferenciasQuery;
    }
}
