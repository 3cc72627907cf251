/*
 * Returns the number of stored product categories. The constructor builds a count-all query for
 * CategoriaProduto from its factory, and Handle runs it with only the cancellation token, ignoring
 * the request's contents.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.CategoriasProduto;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.CategoriasProduto
{
    /// <summary>
    /// Consulta o número de registros que estão cadastrados
    /// </summary>
    internal sealed class ConsultaContarNumeroCategoriasProduto : QueryHandler<ContarNumeroCategoriasProduto, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroCategoriasProduto(CountAllFactory<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.CategoriasProduto.Dados.CategoriaProduto> countAllFactory)
        {
            // Built once and reused, so every call runs the same query object.
            countQuery = countAllFactory.Create();
        }

        /// <summary>
        /// The long result is the query's own task, passed through without awaiting.
        /// </summary>
        public Task<long> Handle(ContarNumeroCategoriasProduto request, CancellationToken cancellationToken)
        {
            return countQuery.Execute(cancellationToken);
        }
    }
}
