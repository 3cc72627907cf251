/*
 * Loads one TipoImplementoAtividade by its composite key of implement type and activity. The
 * find-one query comes from a FindOneJoinedFactory and is created once in the constructor. Each
 * request only builds a new IdentidadeTipoImplementoAtividade, which the adapter turns into two
 * parameters on implementtype_activity.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplementoAtividade;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplementoAtividade.Dados;
using System.Collections.Immutable;
using Solribex.Infrastructure;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Domain.Application.Messaging;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.TiposImplementoAtividade
{
    internal sealed class ConsultaObterTipoImplementoAtividade : QueryHandler<ObterTipoImplementoAtividade, TipoImplementoAtividade>
    {
        /// <summary>
        /// Keyed by the two-part identity, so a lookup needs both the implement type and the
        /// activity.
        /// </summary>
        private readonly RepositoryQuery<IdentidadeTipoImplementoAtividade, TipoImplementoAtividade> findOneQuery;

        public ConsultaObterTipoImplementoAtividade(FindOneJoinedFactory<TipoImplementoAtividade, IdentidadeTipoImplementoAtividade> findOneFactory)
        {
            this.findOneQuery = findOneFactory.Create();
        }
        
        public async Task<TipoImplementoAtividade> Handle(ObterTipoImplementoAtividade request, CancellationToken cancellationToken)
        {
            // Builds the key in the order TipoImplemento then Atividade, the same order the
            // identity's constructor expects. It then awaits through NoSync and returns the result
            // as is.
            return await findOneQuery.Execute(
                new IdentidadeTipoImplementoAtividade(request.TipoImplemento, request.Atividade),
                cancellationToken
            ).NoSync();
        }
    }
}
