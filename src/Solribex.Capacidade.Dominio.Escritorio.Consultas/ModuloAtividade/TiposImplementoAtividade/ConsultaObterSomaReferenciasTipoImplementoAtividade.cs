/*
 * Answers an ObterSomaReferenciasTipoImplementoAtividade request without database access. It
 * returns a completed task whose SomaReferenciasTipoImplementoAtividade carries the request's
 * IdentidadeTipoImplemento and IdentidadeAtividade in that order, and it never consults the
 * cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplementoAtividade;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplementoAtividade.Dados;
using Solribex.Domain.Application.Messaging;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.TiposImplementoAtividade
{
    internal sealed class ConsultaObterSomaReferenciasTipoImplementoAtividade : QueryHandler<ObterSomaReferenciasTipoImplementoAtividade, SomaReferenciasTipoImplementoAtividade>
    {
        public Task<SomaReferenciasTipoImplementoAtividade> Handle(ObterSomaReferenciasTipoImplementoAtividade request, CancellationToken cancellationToken)
        {
            return Task.FromResult(
                new SomaReferenciasTipoImplementoAtividade(request.IdentidadeTipoImplemento, request.IdentidadeAtividade)
            );
        }
    }
}
