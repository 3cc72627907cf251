/*
 * Fetches one recipe-mission record through a joined find-one query that the injected factory
 * builds once. Each request's four identifiers are packed into an IdentidadeReceitaMissao key,
 * which is the query's only input. ReceitaMissaoDatabaseAdapter in this document maps such a key
 * to recipe_mission columns and reads the joined row back.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.ReceitasMissao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.ReceitasMissao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloMissao.ReceitasMissao
{
    internal sealed class ConsultaObterReceitaMissao : QueryHandler<ObterReceitaMissao, ReceitaMissao>
    {
        private readonly RepositoryQuery<IdentidadeReceitaMissao, ReceitaMissao> findOneQuery;

        public ConsultaObterReceitaMissao(
            FindOneJoinedFactory<ReceitaMissao, IdentidadeReceitaMissao> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        public async Task<ReceitaMissao> Handle(ObterReceitaMissao request, CancellationToken cancellationToken)
        {
            // The arguments go in constructor order: receita, ordem de servico, operacao, talhao.
            // All four are ints, so swapping two still compiles but looks up a different row.
            return await findOneQuery.Execute(
                new IdentidadeReceitaMissao(request.IdentidadeReceita, request.IdentidadeOrdemServico,
                    request.IdentidadeOperacao, request.IdentidadeTalhao), cancellationToken);
        }
    }
}
