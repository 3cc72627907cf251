/*
 * Answers a ContarNumeroPessoas request with a count over Pessoa. The constructor asks the
 * injected factory for a count query once. Each Handle call then runs that stored query with the
 * caller's cancellation token, and the request's contents are never read.
 */
using System;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Pessoas;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Pessoas.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPessoa.Pessoas;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPessoa.Pessoas
{
    internal sealed class ConsultaContarNumeroPessoas : QueryHandler
        <ContarNumeroPessoas, Int64>
    {
        private readonly RepositoryQuery<Void, Int64> countQuery;

        /// <summary>
        /// Created once here, so every request reuses the same query object instead of building a
        /// new one.
        /// </summary>
        public ConsultaContarNumeroPessoas(CountAllFactory<Pessoa> countAllFactory) => countQuery = countAllFactory
           .Create();

        public Task<Int64> Handle(ContarNumeroPessoas request, CancellationToken cancellationToken) =>
            countQuery.Execute<Int64>(cancellationToken);
    }
}
