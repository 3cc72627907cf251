/*
 * Answers a ContarNumeroFrentesTrabalhoMicroPlanejamento request with a count of
 * FrenteTrabalhoMicroPlanejamento records. The count query comes from the injected factory once,
 * at construction. Each Handle call executes that query as an Int64 with the caller's cancellation
 * token, and the request object itself is not consulted.
 */
using System;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento
{
    internal sealed class ConsultaContarNumeroFrentesTrabalhoMicroPlanejamento : QueryHandler
        <ContarNumeroFrentesTrabalhoMicroPlanejamento, Int64>
    {
        private readonly RepositoryQuery<Void, Int64> countQuery;

        /// <summary>
        /// The factory's generic argument picks the counted type, so changing it changes what is
        /// counted.
        /// </summary>
        public ConsultaContarNumeroFrentesTrabalhoMicroPlanejamento(CountAllFactory
                                                                        <FrenteTrabalhoMicroPlanejamento>
                                                                        countAllFactory) =>
            countQuery = countAllFactory.Create();

        /// <summary>
        /// The request parameter is unused; only the cancellation token reaches the query.
        /// </summary>
        public Task<Int64> Handle(ContarNumeroFrentesTrabalhoMicroPlanejamento request,
            CancellationToken cancellationToken) => countQuery.Execute<Int64>(cancellationToken);
    }
}
