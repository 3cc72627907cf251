/*
 * Returns the dependent-reference counts for one planning, using a query built once by
 * CountDependentsFactory. SomaReferenciasPlanejamentoDatabaseAdapter reads the result: the
 * planning id plus counts of responsibles, microplannings, strategic contracts and workfront
 * links. Handle wraps the identity in IdentidadePlanejamento and returns the task unawaited.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.Planejamentos
{
    internal sealed class ConsultaObterSomaReferenciasPlanejamento : QueryHandler<ObterSomaReferenciasPlanejamento, SomaReferenciasPlanejamento>
    {
        private readonly RepositoryQuery<IdentidadePlanejamento, SomaReferenciasPlanejamento> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasPlanejamento
        (
            CountDependentsFactory<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados.Planejamento, IdentidadePlanejamento, SomaReferenciasPlanejamento> obterSomaReferenciasFactory
        )
        {
            this.calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasPlanejamento> Handle(ObterSomaReferenciasPlanejamento request, CancellationToken cancellationToken)
        {
            // PlanejamentoDatabaseAdapter turns this wrapper into the planning.idplanning
            // parameter.
            return calcularReferenciasQuery.Execute(new IdentidadePlanejamento(request.Identidade), cancellationToken);
        }
    }
}
