/*
 * Answers ContarNumeroTiposImplementoAtividade with the total number of TipoImplementoAtividade
 * records. The count-all query comes from its factory once, at construction, and each request just
 * executes it.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplementoAtividade;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplementoAtividade.Dados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.TiposImplementoAtividade
{
    internal sealed class ConsultaContarNumeroTiposImplementoAtividade : Solribex.Domain.Application.Messaging.QueryHandler<ContarNumeroTiposImplementoAtividade, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroTiposImplementoAtividade(CountAllFactory<TipoImplementoAtividade> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroTiposImplementoAtividade request, CancellationToken cancellationToken)
        {
            // The request has no fields the count needs, so only the cancellation token reaches
            // the query.
            return countQuery.Execute(cancellationToken);
        }
    }
}
