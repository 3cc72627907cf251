/*
 * Loads one Missao by its composite key, using a joined find-one query built once from the
 * injected FindOneJoinedFactory.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.Missoes;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.Missoes.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloMissao.Missoes
{
    internal sealed class ConsultaObterMissao : QueryHandler<ObterMissao, Missao>
    {
        private readonly RepositoryQuery<IdentidadeMissao, Missao> findOneQuery;

        public ConsultaObterMissao(FindOneJoinedFactory<Missao, IdentidadeMissao> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        /// <summary>
        /// The three request ids are packed into an IdentidadeMissao in order service, operation,
        /// field order; the middle argument is passed as null, and NoSync is applied to the task
        /// before it is awaited.
        /// </summary>
        public async Task<Missao> Handle(ObterMissao request, CancellationToken cancellationToken) =>
            await findOneQuery.Execute(new IdentidadeMissao(request.IdentidadeOrdemServico, request.IdentidadeOperacao, request.IdentidadeTalhao), null, cancellationToken).NoSync();
    }
}
