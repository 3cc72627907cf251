/*
 * Returns the reference counts for one fleet. The request's Identidade is wrapped in an
 * IdentidadeFrota and passed to a count-dependents query built once from its factory, and the
 * SomaReferenciasFrota it yields is returned untouched. That is the type
 * SomaReferenciasFrotaDatabaseAdapter builds from a fleet id plus activity, responsible and
 * vehicle counts.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Frotas
{
    internal sealed class ConsultaObterSomaReferenciasFrota : QueryHandler<ObterSomaReferenciasFrota, SomaReferenciasFrota>
    {
        private readonly RepositoryQuery<IdentidadeFrota, SomaReferenciasFrota> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasFrota(CountDependentsFactory<Frota, IdentidadeFrota, SomaReferenciasFrota> obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasFrota> Handle(ObterSomaReferenciasFrota request, CancellationToken cancellationToken) => calcularReferenciasQuery.Execute(new IdentidadeFrota(request.Identidade), cancellationToken);
    }
}
