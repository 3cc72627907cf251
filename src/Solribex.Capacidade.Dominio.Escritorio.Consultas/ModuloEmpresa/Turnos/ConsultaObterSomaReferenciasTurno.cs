/*
 * Answers ObterSomaReferenciasTurno with the SomaReferenciasTurno the repository computes for one
 * Turno. The constructor creates the query once from the dependents factory, typed to take an
 * IdentidadeTurno key. Handle wraps the request's raw Identidade in that key type and returns the
 * query's task directly.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Turnos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Turnos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.Turnos
{
    internal sealed class ConsultaObterSomaReferenciasTurno : QueryHandler<ObterSomaReferenciasTurno, SomaReferenciasTurno>
    {
        private readonly RepositoryQuery<IdentidadeTurno, SomaReferenciasTurno> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasTurno(CountDependentsFactory<Turno, IdentidadeTurno, SomaReferenciasTurno> obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasTurno> Handle(ObterSomaReferenciasTurno request, System.Threading.CancellationToken cancellationToken)
        {
            // The wrapper is needed because the query's input type is IdentidadeTurno, not the
            // plain identity value the request carries.
            return calcularReferenciasQuery.Execute(new IdentidadeTurno(request.Identidade), cancellationToken);
        }
    }
}
