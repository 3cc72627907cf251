/*
 * Returns one page of missions with their joined contract and field data. It adapts a find-all
 * query from the injected FindAllJoinedFactory into a paged query once, at construction.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.Missoes;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.Missoes.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloMissao.Missoes
{
    internal sealed class ConsultaObterTodasMissoes : QueryHandler<ObterTodasMissoes, PaginaResultado<Missao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Missao>> findQuery;

        public ConsultaObterTodasMissoes(FindAllJoinedFactory<Missao> findFactory)
        {
            // ConverteParaPaginacao yields a query that takes an ObterPagina and returns a
            // PaginaResultado; Handle passes the request itself as that ObterPagina.
            findQuery = findFactory.Create().ConverteParaPaginacao();
        }

        public async Task<PaginaResultado<Missao>> Handle(ObterTodasMissoes request, CancellationToken cancellationToken) =>
            await findQuery.Execute(request, cancellationToken).NoSync();
    }
}
