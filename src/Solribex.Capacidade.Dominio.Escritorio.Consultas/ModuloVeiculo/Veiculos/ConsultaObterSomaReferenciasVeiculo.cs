/*
 * Reports how many other records reference a given vehicle. Handle wraps the requested id in an
 * IdentidadeVeiculo, which VeiculoDatabaseAdapter turns into an idvehicle parameter. It then runs
 * a count-dependents query built once in the constructor. SomaReferenciasVeiculoDatabaseAdapter,
 * the adapter for the result type, reads the row into the vehicle id plus driver and work-front
 * history counts.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Veiculos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Veiculos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Dados = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Veiculos.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Veiculos
{
    internal sealed class ConsultaObterSomaReferenciasVeiculo
        : QueryHandler<ObterSomaReferenciasVeiculo, SomaReferenciasVeiculo>
    {
        /// <summary>
        /// Its input type IdentidadeVeiculo is what ties this query to
        /// VeiculoDatabaseAdapter.ToDbParameters.
        /// </summary>
        private readonly RepositoryQuery<IdentidadeVeiculo,
            SomaReferenciasVeiculo> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasVeiculo(CountDependentsFactory<Dados.Veiculo,
            IdentidadeVeiculo,SomaReferenciasVeiculo>
            obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasVeiculo>
            Handle(ObterSomaReferenciasVeiculo request,
                CancellationToken cancellationToken)
        {
            return calcularReferenciasQuery.Execute(new IdentidadeVeiculo(
                request.Identidade), cancellationToken);
        }
    }
}
