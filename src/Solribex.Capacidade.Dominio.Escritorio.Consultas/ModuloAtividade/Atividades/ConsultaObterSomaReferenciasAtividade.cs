/*
 * Returns, for one activity, the counts of rows that refer to it, as a SomaReferenciasAtividade
 * built by the dependents-count query.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Atividades
{
    internal sealed class ConsultaObterSomaReferenciasAtividade : QueryHandler<
        ObterSomaReferenciasAtividade,
        SomaReferenciasAtividade
    >
    {
        public ConsultaObterSomaReferenciasAtividade(
            CountDependentsFactory<
                Atividade,
                IdentidadeAtividade,
                SomaReferenciasAtividade
            > obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }
        
        private readonly RepositoryQuery<IdentidadeAtividade, SomaReferenciasAtividade> calcularReferenciasQuery;

        public Task<SomaReferenciasAtividade> Handle(
            ObterSomaReferenciasAtividade request,
            CancellationToken cancellationToken)
        {
            // The int from the request is wrapped in IdentidadeAtividade, the key type the
            // dependents-count query expects. The query's task is returned without awaiting, so
            // its result or exception passes straight through to the caller.
            return calcularReferenciasQuery.Execute(new IdentidadeAtividade(request.Identidade), cancellationToken);
        }
    }
}
