/*
 * Loads one recipe with its items in two steps. A find-one query fetches the recipe row by
 * IdentidadeReceita. A joined criteria query then fetches the item rows whose idrecipe matches,
 * and their ItemReceita parts are attached to a new Receita. Both queries are built once in the
 * constructor.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Receitas;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.Sql;
using Solribex.Domain.Application.Messaging;
using System.Linq;
using Dados = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Receitas.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.Receitas
{
    internal sealed class ConsultaObterReceita : QueryHandler<ObterReceita, Dados.Receita>
    {
        private readonly RepositoryQuery<IdentidadeReceita, Dados.Receita> findOneQuery;
        private readonly RepositoryQuery<NonPagedFindAllWithCriteriaRequest, ItemReceitaComAssociacao[]> obterItemsReceitaQuery;

        public ConsultaObterReceita(
            FindOneFactory<Dados.Receita, IdentidadeReceita> findOneFactory,
            NonPagedFindAllJoinedWithDynamicCriteriaFactory<ItemReceitaComAssociacao> obterItemsReceitaFactory)
        {
            findOneQuery = findOneFactory.Create();
            obterItemsReceitaQuery = obterItemsReceitaFactory.Create();
        }

        public async Task<Dados.Receita> Handle(ObterReceita request, CancellationToken cancellationToken)
        {
            Dados.Receita receita = await findOneQuery.Execute(new IdentidadeReceita(request.Identidade), cancellationToken).NoSync();
            // A missing recipe ends the call here, so the item query never runs for an unknown id.
            if (receita is null)
                return null;

            // The column name is given as a raw string and must match the idrecipe column as the
            // joined item query exposes it.
            MatchCriteriaCollection expression = MatchCriteriaFactory.ColumnEqualsTo("idrecipe", request.Identidade);
            ItemReceitaComAssociacao[] items = await obterItemsReceitaQuery.Execute(new NonPagedFindAllWithCriteriaRequest(expression, null), cancellationToken).NoSync();
            // The association's recipe id is dropped. Only the items are kept, in the order the
            // query returned them.
            return receita.ComItemsReceita(items.Select(x => x.ItemReceita).ToArray());
        }
    }
}
