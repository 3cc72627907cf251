/*
 * Returns the reference totals for a single operational contract as a
 * Dados.SomaReferenciasContratoOperacional. It uses a count-dependents query keyed by
 * IdentidadeContratoOperacional. The constructor builds the query once, and Handle only assembles
 * the key and runs it.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosOperacionais;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Dados = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosOperacionais.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosOperacionais
{
    internal sealed class ConsultaObterSomaReferenciasContratoOperacional
        : QueryHandler<
            ObterSomaReferenciasContratoOperacional,
            Dados.SomaReferenciasContratoOperacional
        >
    {
        /// <summary>
        /// Takes the contract's composite key and yields the summed references. It is created once
        /// from the factory and reused for every request.
        /// </summary>
        private readonly RepositoryQuery<
            IdentidadeContratoOperacional,
            Dados.SomaReferenciasContratoOperacional
        > calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasContratoOperacional(
            CountDependentsFactory<
                Dados.ContratoOperacional,
                IdentidadeContratoOperacional,
                Dados.SomaReferenciasContratoOperacional
            > obterSomaReferenciasFactory
        )
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<Dados.SomaReferenciasContratoOperacional> Handle(
            ObterSomaReferenciasContratoOperacional request,
            CancellationToken cancellationToken
        )
        {
            // The order-service id goes first and the operation id second, the same order the
            // find-one handler uses. The query's task is returned directly rather than awaited
            // here.
            return calcularReferenciasQuery.Execute(
                new IdentidadeContratoOperacional(
                    request.IdentidadeOrdemServico,
                    request.IdentidadeOperacao
                ),
                cancellationToken
            );
        }
    }
}
