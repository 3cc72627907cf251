/*
 * Builds the reference-sum result for a tactical contract straight from the request's
 * micro-planning and activity identities, without running any query, and returns it as an already
 * completed task.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos;
using Solribex.Domain.Application.Messaging;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosTaticos
{
    internal sealed class ConsultaObterSomaReferenciasContratoTatico : QueryHandler<ObterSomaReferenciasContratoTatico, Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos.Dados.SomaReferenciasContratoTatico>
    {
        public Task<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos.Dados.SomaReferenciasContratoTatico> Handle(ObterSomaReferenciasContratoTatico request, CancellationToken cancellationToken)
        {
            // Construção do identificador (sem necessidade de consulta à infra)
            var result = new Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos.Dados.SomaReferenciasContratoTatico(request.IdentidadeMicroPlanejamento, 
                                                                                               request.IdentidadeAtividade);
            // Task.FromResult lets this synchronous result fit the asynchronous handler signature.
            // The cancellation token is never checked, because no work can be cancelled.
            return Task.FromResult(result);
        }
    }
}
