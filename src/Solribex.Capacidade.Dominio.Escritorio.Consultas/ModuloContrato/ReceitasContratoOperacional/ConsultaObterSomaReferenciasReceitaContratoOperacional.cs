/*
 * Builds the reference-sum result for an operational-contract recipe straight from the request's
 * recipe, service-order and operation identities, without running any query, and returns it as a
 * completed task.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ReceitasContratoOperacional;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ReceitasContratoOperacional
{
    internal sealed class ConsultaObterSomaReferenciasReceitaContratoOperacional : QueryHandler<ObterSomaReferenciasReceitaContratoOperacional, SomaReferenciasReceitaContratoOperacional>
    {
        public Task<SomaReferenciasReceitaContratoOperacional> Handle(ObterSomaReferenciasReceitaContratoOperacional request, CancellationToken cancellationToken)
        {
            // Construção do identificador (sem necessidade de consulta à infra)
            var result = new SomaReferenciasReceitaContratoOperacional(request.IdentidadeReceita, 
                                                                       request.IdentidadeOrdemServico,
                                                                       request.IdentidadeOperacao);
            // Task.FromResult wraps the ready value so it fits the async signature. The
            // cancellation token is never checked.
            return Task.FromResult(result);
        }
    }
}
