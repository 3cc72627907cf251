/*
 * Answers a reference-sum request for a vehicle checklist item without any database call. It
 * returns a completed task holding a SomaReferenciasItemChecklistVeiculo built only from the
 * request's Identidade.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistVeiculo;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistVeiculo.Dados;
using Solribex.Domain.Application.Messaging;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ItensChecklistVeiculo
{
    internal sealed class ConsultaObterSomaReferenciasItemChecklistVeiculo : QueryHandler<ObterSomaReferenciasItemChecklistVeiculo, SomaReferenciasItemChecklistVeiculo>
    {        
        public Task<SomaReferenciasItemChecklistVeiculo> Handle(ObterSomaReferenciasItemChecklistVeiculo request, CancellationToken cancellationToken)
        {
            // The result depends only on the id in the request, so the same id always yields an
            // equivalent object.
            return Task.FromResult(new SomaReferenciasItemChecklistVeiculo(request.Identidade));
        }
    }
}
