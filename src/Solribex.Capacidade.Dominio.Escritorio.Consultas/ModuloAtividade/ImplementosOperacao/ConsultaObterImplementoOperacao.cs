/*
 * Fetches one implement operation by its composite key. The handler copies the implement and
 * operation numbers from the request into an IdentidadeImplementoOperacao. The find-one query,
 * created once from the injected factory, binds that identity to parameters and returns the joined
 * result.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ImplementosOperacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ImplementosOperacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.ImplementosOperacao
{
    internal sealed class ConsultaObterImplementoOperacao
        : QueryHandler<ObterImplementoOperacao, ImplementoOperacao>
    {
        public ConsultaObterImplementoOperacao(
            FindOneJoinedFactory<ImplementoOperacao, IdentidadeImplementoOperacao> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        public async Task<ImplementoOperacao> Handle(ObterImplementoOperacao request, CancellationToken cancellationToken)
        {
            // Both values are int, so swapping Implemento and Operacao would compile yet search
            // for a different pair.
            return await findOneQuery.Execute(new IdentidadeImplementoOperacao(
                request.Implemento,
                request.Operacao), cancellationToken).NoSync();
        }

        private readonly RepositoryQuery<IdentidadeImplementoOperacao, ImplementoOperacao> findOneQuery;
    }
}
