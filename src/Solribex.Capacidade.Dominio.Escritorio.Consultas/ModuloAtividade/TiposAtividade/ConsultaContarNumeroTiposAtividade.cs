/*
 * Answers a ContarNumeroTiposAtividade request with a count of TipoAtividade records. The count
 * query comes from a CountAllFactory, is created once in the constructor and is shared by every
 * call.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposAtividade;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposAtividade.Dados;
using Solribex.Infrastructure.Database.Sql;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure;
using System.Collections.Immutable;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.TiposAtividade
{
    internal sealed class ConsultaContarNumeroTiposAtividade : QueryHandler<ContarNumeroTiposAtividade, long>
    {
        /// <summary>
        /// Typed with a Void input, so the count cannot be narrowed by anything in the request.
        /// </summary>
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroTiposAtividade(CountAllFactory<TipoAtividade> countAllFactory)
        {
            this.countQuery = countAllFactory.Create();
        }

        /// <summary>
        /// The request is ignored and the query's task is passed straight back unawaited, so errors
        /// appear when the caller awaits it.
        /// </summary>
        public Task<long> Handle(ContarNumeroTiposAtividade request, CancellationToken cancellationToken)
        {
            return countQuery.Execute(
                cancellationToken
            );
        }
    }
}
