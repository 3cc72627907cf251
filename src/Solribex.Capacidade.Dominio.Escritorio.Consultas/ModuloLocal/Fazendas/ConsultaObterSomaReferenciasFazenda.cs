/*
 * Returns, for one farm, how many rows depend on it, using a count-dependents query built once
 * from the factory. SomaReferenciasFazendaDatabaseAdapter reads the result as the farm id plus the
 * count_farm_responsible and count_sector counts.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Fazendas;

using System.Threading;
using System.Threading.Tasks;

using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Fazendas;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Fazendas.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

internal sealed class ConsultaObterSomaReferenciasFazenda
    : QueryHandler<ObterSomaReferenciasFazenda, SomaReferenciasFazenda>
{
    private readonly RepositoryQuery<IdentidadeFazenda, SomaReferenciasFazenda> calcularReferenciasQuery;

    public ConsultaObterSomaReferenciasFazenda(
        CountDependentsFactory<Fazenda, IdentidadeFazenda, SomaReferenciasFazenda> obterSomaReferenciasFactory)
    {
        this.calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
    }

    public Task<SomaReferenciasFazenda> Handle(ObterSomaReferenciasFazenda request, CancellationToken cancellationToken)
        => this.calcularReferenciasQuery.Execute(new(request.Identidade), cancellationToken);
}
