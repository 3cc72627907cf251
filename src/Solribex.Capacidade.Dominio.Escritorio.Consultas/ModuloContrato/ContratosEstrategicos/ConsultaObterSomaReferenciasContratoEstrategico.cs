/*
 * Builds a SomaReferenciasContratoEstrategico from the planning and activity-type identifiers
 * carried by the request, with no repository access.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosEstrategicos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosEstrategicos.Dados;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosEstrategicos
{
    using static ThreadingExtensions;

    internal sealed class ConsultaObterSomaReferenciasContratoEstrategico : Domain.Application.Messaging.QueryHandler<ObterSomaReferenciasContratoEstrategico, SomaReferenciasContratoEstrategico>
    {
        public Task<SomaReferenciasContratoEstrategico> Handle(ObterSomaReferenciasContratoEstrategico request, CancellationToken cancellationToken)
        {
            // Only the two identifiers are set here, and nothing is read from the database for
            // this result.
            var soma = new SomaReferenciasContratoEstrategico
            (
                idplanejamento: request.IdentidadePlanejamento,
                idtipoatividade: request.IdentidadeTipoAtividade
            );

            // The value is wrapped in an already-completed task, so Handle returns synchronously.
            return Task.FromResult(soma);
        }
    }
}
