/*
 * Returns the SomaReferenciasPessoa counts for one person id through a CountDependentsFactory
 * query built once in the constructor. SomaReferenciasPessoaDatabaseAdapter reads the id and
 * fourteen counts that make up that result.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Pessoas;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Pessoas.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPessoa.Pessoas;

internal sealed class ConsultaObterSomaReferenciasPessoa : QueryHandler<ObterSomaReferenciasPessoa, SomaReferenciasPessoa>
{
    private readonly RepositoryQuery<IdentidadePessoa, SomaReferenciasPessoa> calcularReferenciasQuery;

    public ConsultaObterSomaReferenciasPessoa(CountDependentsFactory<Pessoa, IdentidadePessoa, SomaReferenciasPessoa> obterSomaReferenciasFactory)
    {
        calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
    }

    public Task<SomaReferenciasPessoa> Handle(ObterSomaReferenciasPessoa request, CancellationToken cancellationToken)
    {
        // As in ConsultaObterPessoa, the int id is wrapped in IdentidadePessoa, so the same
        // idperson parameter mapping applies.
        return calcularReferenciasQuery.Execute(new IdentidadePessoa(request.Identidade), cancellationToken);
    }
}
