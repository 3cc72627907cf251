/*
 * Answers a reference-sum request for a SecaoControlador without touching the database. It returns
 * a completed task holding a SomaReferenciasSecaoControlador built from the request identity
 * alone.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados;
using Solribex.Domain.Application.Messaging;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SecoesControlador
{
    internal sealed class ConsultaObterSomaReferenciasSecaoControlador : QueryHandler<ObterSomaReferenciasSecaoControlador,
        global::Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados.SomaReferenciasSecaoControlador>
    {
        public Task<global::Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados.SomaReferenciasSecaoControlador> Handle(ObterSomaReferenciasSecaoControlador request, CancellationToken cancellationToken)
        {
            // Task.FromResult yields an already completed task, so an awaiting caller continues at
            // once; for identity 12 the result is built from 12 and nothing else.
            return Task.FromResult(new global::Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados.SomaReferenciasSecaoControlador(
                request.Identidade
            ));
        }
    }
}
