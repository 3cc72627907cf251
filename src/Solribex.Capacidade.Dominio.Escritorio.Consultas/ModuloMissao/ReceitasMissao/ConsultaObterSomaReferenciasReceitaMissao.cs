/*
 * Answers the reference-sum request for a recipe-mission without running any query. It copies the
 * request's four identifiers into a SomaReferenciasReceitaMissao.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.ReceitasMissao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.ReceitasMissao.Dados;
using Solribex.Domain.Application.Messaging;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloMissao.ReceitasMissao
{
    internal sealed class ConsultaObterSomaReferenciasReceitaMissao :
        QueryHandler<ObterSomaReferenciasReceitaMissao, SomaReferenciasReceitaMissao>
    {
        public Task<SomaReferenciasReceitaMissao> Handle(ObterSomaReferenciasReceitaMissao request,
            CancellationToken cancellationToken)
        {
            // Task.FromResult returns a task that has already completed, so the cancellation token
            // is never checked. The identifiers are passed in the order receita, ordem de servico,
            // operacao, talhao.
            return Task.FromResult(new SomaReferenciasReceitaMissao(request.IdentidadeReceita,
                request.IdentidadeOrdemServico, request.IdentidadeOperacao, request.IdentidadeTalhao));
        }
    }
}
