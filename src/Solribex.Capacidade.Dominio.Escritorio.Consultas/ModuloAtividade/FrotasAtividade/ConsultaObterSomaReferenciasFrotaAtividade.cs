/*
 * Answers a reference-sum request without running any query. The handler wraps the fleet and
 * activity identities from the request into a SomaReferenciasFrotaAtividade and returns it as an
 * already completed task.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.FrotasAtividade;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.FrotasAtividade.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.FrotasAtividade
{
    internal sealed class ConsultaObterSomaReferenciasFrotaAtividade
        : QueryHandler<ObterSomaReferenciasFrotaAtividade, SomaReferenciasFrotaAtividade>
    {
        public Task<SomaReferenciasFrotaAtividade> Handle(ObterSomaReferenciasFrotaAtividade request, CancellationToken cancellationToken)
        {
            // Task.FromResult fits here because nothing is awaited, so no async state machine is
            // needed.
            return Task.FromResult(new SomaReferenciasFrotaAtividade(
                request.IdentidadeFrota,
                request.IdentidadeAtividade));
        }
    }
}
