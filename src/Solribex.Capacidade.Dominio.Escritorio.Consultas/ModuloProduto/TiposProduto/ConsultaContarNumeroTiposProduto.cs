/*
 * Answers a request for the total number of TipoProduto records. The count query is created once
 * in the constructor from the factory. Each Handle call runs it again with only the cancellation
 * token and ignores the request's contents.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.TiposProduto;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.TiposProduto.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.TiposProduto
{
    internal sealed class ConsultaContarNumeroTiposProduto : QueryHandler<ContarNumeroTiposProduto, long>
    {
        /// <summary>
        /// Void input means Execute takes no query argument.
        /// </summary>
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroTiposProduto(CountAllFactory<TipoProduto> countAllFactory)
        {
            this.countQuery = countAllFactory.Create();
        }
        public Task<long> Handle(ContarNumeroTiposProduto request, CancellationToken cancellationToken)
        {
            return countQuery.Execute(cancellationToken);
        }
    }
}
