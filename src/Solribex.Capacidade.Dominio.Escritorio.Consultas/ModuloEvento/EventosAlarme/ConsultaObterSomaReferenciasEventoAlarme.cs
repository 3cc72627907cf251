/*
 * Answers ObterSomaReferenciasEventoAlarme without any query. Handle builds a
 * SomaReferenciasEventoAlarme from the request's Identidade alone and returns it as an already
 * completed task, so the cancellation token is never observed.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosAlarme;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosAlarme.Dados;
using Solribex.Domain.Application.Messaging;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosAlarme
{
    internal sealed class ConsultaObterSomaReferenciasEventoAlarme : QueryHandler<ObterSomaReferenciasEventoAlarme, SomaReferenciasEventoAlarme>
    {
        public Task<SomaReferenciasEventoAlarme> Handle(ObterSomaReferenciasEventoAlarme request, System.Threading.CancellationToken cancellationToken)
        {
            return Task.FromResult(new SomaReferenciasEventoAlarme(request.Identidade));
        }
    }
}
