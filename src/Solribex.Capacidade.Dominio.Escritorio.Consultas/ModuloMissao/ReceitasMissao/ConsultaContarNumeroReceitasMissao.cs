/*
 * Counts recipe-mission records by running a repository count query that the injected count-all
 * factory builds once, in the constructor. Every request reuses that one query object.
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
    internal sealed class ConsultaContarNumeroReceitasMissao
        : QueryHandler<ContarNumeroReceitasMissao, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroReceitasMissao(CountAllFactory<ReceitaMissao> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroReceitasMissao request, CancellationToken cancellationToken)
        {
            // The request's fields are never read, because the query takes Void as input. The
            // count comes back as a long.
            return countQuery.Execute(cancellationToken);
        }
    }
}
