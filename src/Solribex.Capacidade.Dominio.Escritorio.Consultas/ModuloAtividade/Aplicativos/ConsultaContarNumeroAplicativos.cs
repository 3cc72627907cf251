/*
 * Answers a ContarNumeroAplicativos request with the total count of Aplicativo rows. The count
 * query is built once from the factory in the constructor and reused on every call. Handle ignores
 * the request's contents and returns the query's task directly, so the count arrives as a long.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Aplicativos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Aplicativos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Aplicativos
{
    internal sealed class ConsultaContarNumeroAplicativos : QueryHandler<ContarNumeroAplicativos, long>
    {
        public ConsultaContarNumeroAplicativos(CountAllFactory<Aplicativo> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        private readonly RepositoryQuery<Void, long> countQuery;

        public Task<long> Handle(ContarNumeroAplicativos request, CancellationToken cancellationToken)
        {
            return countQuery.Execute(cancellationToken);
        }
    }
}
