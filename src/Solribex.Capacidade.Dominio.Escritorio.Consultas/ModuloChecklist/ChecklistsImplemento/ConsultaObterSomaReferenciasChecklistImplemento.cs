/*
 * Answers ObterSomaReferenciasChecklistImplemento with the counts of records that depend on one
 * implement checklist. The count-dependents query is made once in the constructor. It is keyed by
 * IdentidadeChecklistImplemento and yields SomaReferenciasChecklistImplemento, the type that
 * SomaReferenciasChecklistImplementoDatabaseAdapter maps.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ChecklistsImplemento
{
    internal sealed class ConsultaObterSomaReferenciasChecklistImplemento : Solribex.Domain.Application.Messaging.QueryHandler<ObterSomaReferenciasChecklistImplemento, SomaReferenciasChecklistImplemento>
    {
        private readonly RepositoryQuery<IdentidadeChecklistImplemento, SomaReferenciasChecklistImplemento> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasChecklistImplemento(CountDependentsFactory<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados.ChecklistImplemento, IdentidadeChecklistImplemento, SomaReferenciasChecklistImplemento> obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasChecklistImplemento> Handle(ObterSomaReferenciasChecklistImplemento request, CancellationToken cancellationToken)
        {
            // Each call wraps request.Identidade as the typed key and returns the query's task
            // without awaiting it.
            return calcularReferenciasQuery.Execute(new IdentidadeChecklistImplemento(request.Identidade), cancellationToken);
        }
    }
}
