/*
 * Loads one TipoAtividade by its integer identity. It uses a plain FindOneFactory query, unlike
 * the joined lookups used for the two-part keys. The query is built once in the constructor, and
 * each request only supplies a new IdentidadeTipoAtividade.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposAtividade;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposAtividade.Dados;
using Solribex.Infrastructure.Database.Sql;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure;
using System.Collections.Immutable;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.TiposAtividade
{
    internal sealed class ConsultaObterTipoAtividade : QueryHandler<ObterTipoAtividade, TipoAtividade>
    {
        /// <summary>
        /// Keyed by IdentidadeTipoAtividade, which carries a single int.
        /// </summary>
        private readonly RepositoryQuery<IdentidadeTipoAtividade, TipoAtividade> findOneQuery;

        public ConsultaObterTipoAtividade(FindOneFactory<TipoAtividade, IdentidadeTipoAtividade> findOneFactory)
        {
            this.findOneQuery = findOneFactory.Create();
        }

        /// <summary>
        /// Wraps request.Identidade, awaits the query through NoSync and returns its result
        /// unchanged.
        /// </summary>
        public async Task<TipoAtividade> Handle(ObterTipoAtividade request, CancellationToken cancellationToken)
        {
            return await findOneQuery.Execute(
                new IdentidadeTipoAtividade(request.Identidade),
                cancellationToken
            ).NoSync();
        }
    }
}
