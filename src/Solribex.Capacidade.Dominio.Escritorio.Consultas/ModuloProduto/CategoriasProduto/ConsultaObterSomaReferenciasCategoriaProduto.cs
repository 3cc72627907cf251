/*
 * Reports how many records reference a given product category. The request's Identidade is wrapped
 * as an IdentidadeCategoriaProduto and passed to a count-dependents query created once from its
 * factory. The result type is the one SomaReferenciasCategoriaProdutoDatabaseAdapter builds from
 * the category id and a 64-bit count taken from the count_producttype column.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.CategoriasProduto;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.CategoriasProduto.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.CategoriasProduto
{
    internal sealed class ConsultaObterSomaReferenciasCategoriaProduto : QueryHandler<ObterSomaReferenciasCategoriaProduto, SomaReferenciasCategoriaProduto>
    {
        private readonly RepositoryQuery<IdentidadeCategoriaProduto, SomaReferenciasCategoriaProduto> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasCategoriaProduto(CountDependentsFactory<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.CategoriasProduto.Dados.CategoriaProduto, IdentidadeCategoriaProduto, SomaReferenciasCategoriaProduto> obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasCategoriaProduto> Handle(ObterSomaReferenciasCategoriaProduto request, CancellationToken cancellationToken)
        {
            // The query's task is returned directly instead of being awaited, so any failure
            // surfaces only when the caller awaits the result.
            return calcularReferenciasQuery.Execute(new IdentidadeCategoriaProduto(request.Identidade), cancellationToken);
        }
    }
}
