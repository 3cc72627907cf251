/*
 * Answers ObterSomaReferenciasFrenteTrabalhoMicroPlanejamento without touching the database.
 * Handle wraps a new SomaReferenciasFrenteTrabalhoMicroPlanejamento, built from the request's
 * work-front and micro-planning ids, in an already completed task.
 */
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento
{
    internal sealed class ConsultaObterSomaReferenciasFrenteTrabalhoMicroPlanejamento : QueryHandler
        <ObterSomaReferenciasFrenteTrabalhoMicroPlanejamento, SomaReferenciasFrenteTrabalhoMicroPlanejamento>
    {
        /// <summary>
        /// No query runs, so the result only echoes the two ids passed in, and the cancellation
        /// token is never observed.
        /// </summary>
        public Task<SomaReferenciasFrenteTrabalhoMicroPlanejamento> Handle(
            ObterSomaReferenciasFrenteTrabalhoMicroPlanejamento request,
            CancellationToken cancellationToken) =>
                Task.FromResult(new SomaReferenciasFrenteTrabalhoMicroPlanejamento(request.IdentidadeFrenteTrabalho
                    , request.IdentidadeMicroPlanejamento));
    }
}
