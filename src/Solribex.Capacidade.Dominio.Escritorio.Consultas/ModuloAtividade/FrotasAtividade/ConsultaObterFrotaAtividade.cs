/*
 * Fetches one fleet activity by its composite key. The handler copies the fleet and activity
 * numbers from the request into an IdentidadeFrotaAtividade. The find-one query, built once from
 * the injected factory, binds that identity to parameters and returns the joined result.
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
    internal sealed class ConsultaObterFrotaAtividade
        : QueryHandler<ObterFrotaAtividade, Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.FrotasAtividade.Dados.FrotaAtividade>
    {
        public ConsultaObterFrotaAtividade(
            FindOneJoinedFactory<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.FrotasAtividade.Dados.FrotaAtividade, IdentidadeFrotaAtividade> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        public async Task<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.FrotasAtividade.Dados.FrotaAtividade> Handle(ObterFrotaAtividade request, CancellationToken cancellationToken)
        {
            // Argument order matters here: both values are int, so swapping Frota and Atividade
            // would still compile but would look up a different pair.
            return await findOneQuery.Execute(new IdentidadeFrotaAtividade(
                request.Frota,
                request.Atividade), cancellationToken).NoSync();
        }

        private readonly RepositoryQuery<IdentidadeFrotaAtividade, Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.FrotasAtividade.Dados.FrotaAtividade> findOneQuery;
    }
}
