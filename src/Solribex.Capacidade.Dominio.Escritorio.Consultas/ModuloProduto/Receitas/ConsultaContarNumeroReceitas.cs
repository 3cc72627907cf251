/*
 * Answers a request for the total count of Receita records with a long. The count query is built
 * once from the injected factory and reused for every request, and the request carries nothing the
 * query uses.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Receitas;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Receitas.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.Receitas
{
    internal sealed class ConsultaContarNumeroReceitas : QueryHandler<ContarNumeroReceitas, long>
    {
        /// <summary>
        /// Takes no input (Void) and yields the row count.
        /// </summary>
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroReceitas(CountAllFactory<Receita> countAllFactory)
        {
            this.countQuery = countAllFactory.Create();
        }
        public Task<long> Handle(ContarNumeroReceitas request, CancellationToken cancellationToken)
        {
            return countQuery.Execute(cancellationToken);
        }
    }
}
