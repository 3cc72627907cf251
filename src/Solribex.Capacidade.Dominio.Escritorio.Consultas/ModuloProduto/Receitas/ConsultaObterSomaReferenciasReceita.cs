/*
 * Returns reference counts for one recipe by wrapping the request's Identidade in
 * IdentidadeReceita and running a dependents-count query built once from the factory. The result
 * type is the one SomaReferenciasReceitaDatabaseAdapter builds: a recipe id plus three counts.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Receitas;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Domain.Application.Messaging;
using Dados = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Receitas.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.Receitas
{
    internal sealed class ConsultaObterSomaReferenciasReceita : QueryHandler<ObterSomaReferenciasReceita, Dados.SomaReferenciasReceita>
    {
        /// <summary>
        /// Built once from the factory and reused by every Handle call. It has no per-request
        /// state.
        /// </summary>
        private readonly RepositoryQuery<IdentidadeReceita, Dados.SomaReferenciasReceita> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasReceita(CountDependentsFactory<Dados.Receita, IdentidadeReceita, Dados.SomaReferenciasReceita> obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<Dados.SomaReferenciasReceita> Handle(ObterSomaReferenciasReceita request, CancellationToken cancellationToken) =>
            calcularReferenciasQuery.Execute(new IdentidadeReceita(request.Identidade), cancellationToken);
    }
}
