/*
 * Answers a device reference-sum request without any repository query: Handle builds a
 * SomaReferenciasDispositivo from the request's Identidade alone and returns it as an already
 * completed task, so the cancellation token is never observed.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Dispositivos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Dispositivos.Dados;
using Solribex.Domain.Application.Messaging;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Dispositivos
{
    
    internal sealed class ConsultaObterSomaReferenciasDispositivo : QueryHandler<ObterSomaReferenciasDispositivo, SomaReferenciasDispositivo>
    {
        public Task<SomaReferenciasDispositivo> Handle(ObterSomaReferenciasDispositivo request, CancellationToken cancellationToken) => Task.FromResult(new SomaReferenciasDispositivo(request.Identidade));
    }
}
