/*
 * Builds a SomaReferenciasEventoGasto from the request's identity alone, without touching any
 * repository, and hands it back as an already completed task.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosGasto;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosGasto.Dados;
using Solribex.Domain.Application.Messaging;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosGasto
{
    internal sealed class ConsultaObterSomaReferenciasEventoGasto : QueryHandler<ObterSomaReferenciasEventoGasto, SomaReferenciasEventoGasto>
    {
        public Task<SomaReferenciasEventoGasto> Handle(ObterSomaReferenciasEventoGasto request, CancellationToken cancellationToken)
        {
            // Nothing is counted or looked up here; the result holds only the identity the caller
            // sent.
            return Task.FromResult(new SomaReferenciasEventoGasto(request.Identidade));
        }
    }
}
