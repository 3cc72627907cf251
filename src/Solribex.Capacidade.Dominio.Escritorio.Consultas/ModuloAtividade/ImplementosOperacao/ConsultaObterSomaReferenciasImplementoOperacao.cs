/*
 * Answers a reference-sum request for an implement operation without touching the database,
 * echoing the implement and operation identities from the request into the result.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ImplementosOperacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ImplementosOperacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.ImplementosOperacao
{
    internal sealed class ConsultaObterSomaReferenciasImplementoOperacao
        : QueryHandler<ObterSomaReferenciasImplementoOperacao, SomaReferenciasImplementoOperacao>
    {
        public Task<SomaReferenciasImplementoOperacao> Handle(ObterSomaReferenciasImplementoOperacao request, CancellationToken cancellationToken)
        {
            // Returned as a completed task through Task.FromResult, since there is no work to
            // await. The identities keep the order implement first, then operation.
            return Task.FromResult(new SomaReferenciasImplementoOperacao(
                request.IdentidadeImplemento,
                request.IdentidadeOperacao));
        }
    }
}
