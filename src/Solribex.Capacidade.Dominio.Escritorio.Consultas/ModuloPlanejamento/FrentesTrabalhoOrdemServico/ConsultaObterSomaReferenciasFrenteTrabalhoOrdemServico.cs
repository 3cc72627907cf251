/*
 * Answers the reference-sum request without any query. It builds the result straight from the two
 * identities in the request and returns it as an already completed task.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.FrentesTrabalhoOrdemServico;

using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico.Dados;
using Solribex.Domain.Application.Messaging;

internal sealed class ConsultaObterSomaReferenciasFrenteTrabalhoOrdemServico
: QueryHandler<ObterSomaReferenciasFrenteTrabalhoOrdemServico, SomaReferenciasFrenteTrabalhoOrdemServico>
{
    public Task<SomaReferenciasFrenteTrabalhoOrdemServico> Handle(
        ObterSomaReferenciasFrenteTrabalhoOrdemServico request,
        CancellationToken cancellationToken)
    {
        // Only the work-front and service-order identities are passed. No other value is read or
        // computed here.
        var resultado =
        new SomaReferenciasFrenteTrabalhoOrdemServico(
            request.IdentidadeFrenteTrabalho,
            request.IdentidadeOrdemServico);

        return Task.FromResult(resultado);
    }
}
