/*
 * Answers a reference-sum request for EventoManutencao without any database access, returning a
 * completed task that wraps a SomaReferenciasEventoManutencao built from the request's identity.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosManutencao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosManutencao.Dados;
using Solribex.Domain.Application.Messaging;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosManutencao
{
    internal sealed class ConsultaObterSomaReferenciasEventoManutencao : QueryHandler<ObterSomaReferenciasEventoManutencao, SomaReferenciasEventoManutencao>
    {
        public Task<SomaReferenciasEventoManutencao> Handle(ObterSomaReferenciasEventoManutencao request, CancellationToken cancellationToken)
        {
            // Only the identity is copied into the result; no references are counted here.
            return Task.FromResult(new SomaReferenciasEventoManutencao(request.Identidade));
        }
    }
}
