/*
 * Answers ObterSomaReferenciasEventoOcupacao without any repository query. Handle builds a
 * SomaReferenciasEventoOcupacao from the request's Identidade and returns it as an already
 * completed task.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosOcupacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosOcupacao.Dados;
using Solribex.Domain.Application.Messaging;

using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosOcupacao
{
    internal sealed class ConsultaObterSomaReferenciasEventoOcupacao : QueryHandler<ObterSomaReferenciasEventoOcupacao, SomaReferenciasEventoOcupacao>
    {
        /// <summary>
        /// Nothing is awaited or read from storage. The result is built from request.Identidade
        /// alone.
        /// </summary>
        public Task<SomaReferenciasEventoOcupacao> Handle(ObterSomaReferenciasEventoOcupacao request, CancellationToken cancellationToken) =>
            Task.FromResult(new SomaReferenciasEventoOcupacao(request.Identidade));
    }
}
