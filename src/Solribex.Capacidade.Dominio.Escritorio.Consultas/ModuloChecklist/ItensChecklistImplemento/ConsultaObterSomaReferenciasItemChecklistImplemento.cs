/*
 * Answers a reference-sum request for an implement checklist item without touching the database.
 * It returns an already completed task holding a SomaReferenciasItemChecklistImplemento built only
 * from the request's Identidade.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistImplemento;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistImplemento.Dados;
using Solribex.Domain.Application.Messaging;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ItensChecklistImplemento
{
    internal sealed class ConsultaObterSomaReferenciasItemChecklistImplemento : QueryHandler<
            ObterSomaReferenciasItemChecklistImplemento,
            SomaReferenciasItemChecklistImplemento>
    {
        public Task<SomaReferenciasItemChecklistImplemento> Handle(ObterSomaReferenciasItemChecklistImplemento request, CancellationToken cancellationToken)
        {
            // Task.FromResult gives a finished task, so awaiting callers continue at once and no
            // query is run.
            return Task.FromResult(new SomaReferenciasItemChecklistImplemento(request.Identidade));
        }
    }
}
