/*
 * Fetches one operational contract by its composite key. Handle copies the order-service and
 * operation ids from the request into an IdentidadeContratoOperacional. It then runs a
 * find-one-joined query that the constructor builds once from the factory.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosOperacionais;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Dados = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosOperacionais.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosOperacionais
{
    internal sealed class ConsultaObterContratoOperacional
        : QueryHandler<ObterContratoOperacional, Dados.ContratoOperacional>
    {
        /// <summary>
        /// Shared by all Handle calls on this handler instance, since it is assigned only in the
        /// constructor.
        /// </summary>
        private readonly RepositoryQuery<
            IdentidadeContratoOperacional,
            Dados.ContratoOperacional
        > findOneQuery;

        public ConsultaObterContratoOperacional(
            FindOneJoinedFactory<Dados.ContratoOperacional, IdentidadeContratoOperacional> findOneFactory
        )
        {
            findOneQuery = findOneFactory.Create();
        }

        public async Task<Dados.ContratoOperacional> Handle(
            ObterContratoOperacional request,
            CancellationToken cancellationToken
        )
        {
            // The key is built with the order-service id first and the operation id second.
            // ContratoOperacionalDatabaseAdapter later emits these as the idorderservice and
            // idoperation parameters.
            return await findOneQuery
                .Execute(
                    new IdentidadeContratoOperacional(
                        request.IdentidadeOrdemServico,
                        request.IdentidadeOperacao
                    ),
                    default,
                    cancellationToken
                )
                .NoSync();
        }
    }
}
