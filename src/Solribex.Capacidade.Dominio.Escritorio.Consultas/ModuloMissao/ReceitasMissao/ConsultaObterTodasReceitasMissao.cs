/*
 * Serves paged listings of recipe-mission records. The constructor takes the joined find-all query
 * from the injected factory and wraps it with ConverteParaPaginacao. The wrapped query takes an
 * ObterPagina and returns a PaginaResultado. Handle passes the incoming request straight in as
 * that page parameter.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.ReceitasMissao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.ReceitasMissao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloMissao.ReceitasMissao
{
    internal sealed class ConsultaObterTodasReceitasMissao : QueryHandler<ObterTodasReceitasMissao,
        PaginaResultado<ReceitaMissao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<ReceitaMissao>> findReceitaMissaoQuery;

        public ConsultaObterTodasReceitasMissao(
            FindAllJoinedFactory<ReceitaMissao> findAllReceitaMissaoFactory)
        {
            // The paging wrapper is applied once here, so every call to Handle shares the same
            // wrapped query.
            findReceitaMissaoQuery = findAllReceitaMissaoFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<ReceitaMissao>> Handle(ObterTodasReceitasMissao request,
            CancellationToken cancellationToken)
        {
            // The request is accepted where an ObterPagina is expected, so its paging fields
            // decide which page is returned.
            return findReceitaMissaoQuery.Execute(request, cancellationToken);
        }
    }
}
