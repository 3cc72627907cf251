/*
 * Fetches one product type with its joined category by id. The query is created once by the
 * FindOneJoined factory, and each request's Identidade is wrapped in IdentidadeTipoProduto before
 * it runs.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.TiposProduto;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.TiposProduto.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.TiposProduto
{
    internal sealed class ConsultaObterTipoProduto : QueryHandler<ObterTipoProduto, TipoProduto?>
    {
        /// <summary>
        /// The result type is nullable, so callers must handle the case where no product type comes
        /// back.
        /// </summary>
        private readonly RepositoryQuery<IdentidadeTipoProduto, TipoProduto?> findQuery;

        public ConsultaObterTipoProduto(FindOneJoinedFactory<TipoProduto, IdentidadeTipoProduto> findOneFactory)
        {
            this.findQuery = findOneFactory.Create();
        }

        public Task<TipoProduto?> Handle(ObterTipoProduto request, CancellationToken cancellationToken)
        {
            return findQuery.Execute(new IdentidadeTipoProduto(request.Identidade), cancellationToken);
        }
    }
}
