/*
 * Returns the reference counts for one operation. The request identity is wrapped in
 * IdentidadeOperacao and passed to a dependents-count query that the injected
 * CountDependentsFactory builds once at construction. Handle adds no logic of its own and hands
 * back the query's task without awaiting it.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Operacoes;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Operacoes.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Operacoes
{
    internal sealed class ConsultaObterSomaReferenciasOperacao : QueryHandler<ObterSomaReferenciasOperacao, SomaReferenciasOperacao>
    {
        private readonly RepositoryQuery<IdentidadeOperacao, SomaReferenciasOperacao> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasOperacao(
            CountDependentsFactory<Operacao, IdentidadeOperacao, SomaReferenciasOperacao> obterSomaReferenciasFactory
        )
        {
            // Built once and reused by every Handle call on this instance.
            this.calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasOperacao> Handle(ObterSomaReferenciasOperacao request, CancellationToken cancellationToken)
        {
            return calcularReferenciasQuery.Execute(new IdentidadeOperacao(request.Identidade), cancellationToken);
        }
    }
}
