/*
 * Produces a SomaReferenciasSensorSecaoProdutoAplicacao directly from the identifiers in the
 * request, without building or running any repository query.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao.Dados;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao
{
    using static ThreadingExtensions;

    internal sealed class ConsultaObterSomaReferenciasSensorSecaoProdutoAplicacao : Domain.Application.Messaging.QueryHandler<ObterSomaReferenciasSensorSecaoProdutoAplicacao, SomaReferenciasSensorSecaoProdutoAplicacao>
    {
        public Task<SomaReferenciasSensorSecaoProdutoAplicacao> Handle(ObterSomaReferenciasSensorSecaoProdutoAplicacao request, CancellationToken cancellationToken)
        {
            // Task.FromResult hands back an already-completed task, so the work finishes
            // synchronously; the result carries just the two identifiers taken from the request,
            // the section-product-application one and then the sensor-event one.
            return Task.FromResult(new SomaReferenciasSensorSecaoProdutoAplicacao
            (
                idSecaoProdutoAplicacao: request.IdentidadeSecaoProdutoAplicacao,
                idEventoSensor: request.IdentidadeEventoSensor
            ));
        }
    }
}
