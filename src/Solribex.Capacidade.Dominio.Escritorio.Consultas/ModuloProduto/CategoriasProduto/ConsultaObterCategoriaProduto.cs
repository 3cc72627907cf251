/*
 * Fetches one product category by its numeric identity. The request's Identidade is wrapped in an
 * IdentidadeCategoriaProduto, the key type that CategoriaProdutoDatabaseAdapter turns into the
 * idproductcategory parameter. The find-one query built in the constructor then yields the
 * matching CategoriaProduto.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.CategoriasProduto;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.CategoriasProduto.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.CategoriasProduto
{
    internal sealed class ConsultaObterCategoriaProduto : QueryHandler<ObterCategoriaProduto, CategoriaProduto>
    {
        private readonly RepositoryQuery<IdentidadeCategoriaProduto, CategoriaProduto> findOneQuery;

        public ConsultaObterCategoriaProduto(FindOneFactory<CategoriaProduto, IdentidadeCategoriaProduto> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        public async Task<CategoriaProduto> Handle(ObterCategoriaProduto request, CancellationToken cancellationToken)
        {
            // A request with Identidade 7 becomes the key value 7 for
            // productcategory.idproductcategory.
            return await findOneQuery.Execute(new IdentidadeCategoriaProduto(request.Identidade), cancellationToken).NoSync();
        }
    }
}
