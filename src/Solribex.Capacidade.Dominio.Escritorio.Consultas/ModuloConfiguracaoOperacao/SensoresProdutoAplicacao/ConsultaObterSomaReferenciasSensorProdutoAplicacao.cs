/*
 * Answers a reference-sum request without touching the database. Handle wraps the request's
 * product-application id and sensor-event id in a result object and returns it as an already
 * completed task. No count or sum is computed here; the result carries only the key pair.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao.Dados;
using Solribex.Domain.Application.Messaging;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao
{
    internal sealed class ConsultaObterSomaReferenciasSensorProdutoAplicacao : QueryHandler<ObterSomaReferenciasSensorProdutoAplicacao, SomaReferenciasSensorProdutoAplicacao>
    {
        public Task<SomaReferenciasSensorProdutoAplicacao> Handle(ObterSomaReferenciasSensorProdutoAplicacao request, CancellationToken cancellationToken) =>
            Task.FromResult(new SomaReferenciasSensorProdutoAplicacao(request.IdentidadeProdutoAplicacao, request.IdentidadeEventoSensor));
    }
}
