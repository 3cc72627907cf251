/*
 * Answers ContarNumeroTiposImplemento with the total count of TipoImplemento records, using a
 * count-all query that is built once in the constructor and run for each request without any
 * parameter.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento.Dados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.TiposImplemento
{
    internal sealed class ConsultaContarNumeroTiposImplemento : Solribex.Domain.Application.Messaging.QueryHandler<ContarNumeroTiposImplemento, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroTiposImplemento(CountAllFactory<TipoImplemento> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroTiposImplemento request, CancellationToken cancellationToken)
        {
            // The request has no fields the count uses, so only the cancellation token reaches the
            // query.
            return countQuery.Execute(cancellationToken);
        }
    }
}
