/*
 * Reports how many records depend on a job title. It runs a count-dependents query, built once
 * from the injected factory, with the request's identifier wrapped in IdentidadeCargo.
 * SomaReferenciasCargoDatabaseAdapter shows what such a result holds: the job title id, a count of
 * responsible links and a count of persons.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Cargos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Cargos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPessoa.Cargos
{
    internal sealed class ConsultaObterSomaReferenciasCargo
        : QueryHandler<ObterSomaReferenciasCargo, SomaReferenciasCargo>
    {
        private readonly RepositoryQuery<IdentidadeCargo, SomaReferenciasCargo> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasCargo(
            CountDependentsFactory<Cargo, IdentidadeCargo, SomaReferenciasCargo> obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasCargo> Handle(ObterSomaReferenciasCargo request, CancellationToken cancellationToken)
        {
            // The task is returned without being awaited, so any exception or cancellation reaches
            // the caller when it awaits.
            return calcularReferenciasQuery.Execute(new IdentidadeCargo(request.Identidade), cancellationToken);
        }
    }
}
