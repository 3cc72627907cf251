/*
 * Answers a ContarNumeroOperacoes request with the count of Operacao rows, using a count query
 * that the injected CountAllFactory builds once in the constructor. Nothing in the request is
 * read: Handle passes only the cancellation token to the query and returns its task without
 * awaiting it.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Operacoes;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Operacoes.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Operacoes
{
    internal sealed class ConsultaContarNumeroOperacoes : QueryHandler<ContarNumeroOperacoes, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroOperacoes(CountAllFactory<Operacao> countAllFactory)
        {
            this.countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroOperacoes request, CancellationToken cancellationToken)
        {
            return countQuery.Execute(cancellationToken);
        }
    }
}
