/*
 * Answers the planning reference-sum request without touching the database. It copies the
 * request's work-front and planning identities into a new result and returns it as a completed
 * task.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.FrentesTrabalhoPlanejamento;

using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento.Dados;
using Solribex.Domain.Application.Messaging;

internal sealed class ConsultaObterSomaReferenciasFrenteTrabalhoPlanejamento
: QueryHandler<ObterSomaReferenciasFrenteTrabalhoPlanejamento, SomaReferenciasFrenteTrabalhoPlanejamento>
{
    public Task<SomaReferenciasFrenteTrabalhoPlanejamento> Handle(
        ObterSomaReferenciasFrenteTrabalhoPlanejamento request,
        CancellationToken cancellationToken)
    {
        // Both identities are copied unchanged, and nothing else is computed or looked up.
        var resultado =
        new SomaReferenciasFrenteTrabalhoPlanejamento(
            request.IdentidadeFrenteTrabalho,
            request.IdentidadePlanejamento);

        return Task.FromResult(resultado);
    }
}
