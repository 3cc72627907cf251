/*
 * Answers a ContarNumeroMotoristas request with the total count of Motorista records, as a long,
 * by running a count query built once from CountAllFactory. The request carries nothing the count
 * uses, so Handle only forwards the cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Motoristas;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Motoristas.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Dados = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Motoristas.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.Motoristas
{
    internal sealed class ConsultaContarNumeroMotoristas
        : QueryHandler<ContarNumeroMotoristas, long>
    {
        public ConsultaContarNumeroMotoristas(
            CountAllFactory<Dados.Motorista> countAllFactory)
        {
            this.countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(
            ContarNumeroMotoristas request, CancellationToken cancellationToken)
        {
            return this.countQuery.Execute(cancellationToken);
        }

        /// <summary>
        /// Built in the constructor and reused for every request; its Void input means Execute
        /// takes nothing but the token.
        /// </summary>
        private readonly RepositoryQuery<Void, long> countQuery;
    }
}
