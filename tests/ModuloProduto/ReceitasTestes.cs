/*
 * Checks the recipe query messages. A recipe is returned with its items, and each item carries a
 * nested product, type and category plus a concentration. The seed adds recipes, recipe items,
 * operations and the links between recipes and operations on top of the product data. Each
 * assertion compares the serialized reply with exact JSON, including how decimal concentrations
 * are written.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Receitas;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Receitas.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloProduto
{
    public sealed class ReceitasTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public ReceitasTestes(BancoDados banco)
        {
            this.banco = banco;
            // The operation inserts point at idactivity 1, and the Dados.Atividade script is
            // placed ahead of them in the same batch. Recipe 3 has no items and exists to test the
            // empty case.
            banco.Executar(DadosProduto.Produtos + Dados.Atividade + """
                INSERT INTO recipe (idrecipe, name) VALUES (1, 'Dessecação'), (2, 'Foliar'), (3, 'Vazia');
                INSERT INTO itemrecipe (idrecipe, idproduct, concentration) VALUES (1, 1, 2.5), (1, 2, 1.25), (2, 3, 3);
                INSERT INTO operation (idoperation, name, idactivity) VALUES (1, 'Pulverização', 1), (2, 'Aplicação', 1);
                INSERT INTO recipe_operation (idrecipe, idoperation) VALUES (1, 1), (1, 2);
                """);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            // Recipe items list the product without its unit. Concentrations are written as plain
            // JSON numbers, such as 2.5 and 1.25.
            Assert.Equal("""
                {"Identidade":1,"Nome":"Dessecação","ItensReceita":[{"Produto":{"TipoProduto":{"CategoriaProduto":{"Identidade":1,"Nome":"Defensivos"},"Identidade":1,"Nome":"Herbicida"},"Identidade":1,"Nome":"Glifosato"},"Concentracao":2.5},{"Produto":{"TipoProduto":{"CategoriaProduto":{"Identidade":1,"Nome":"Defensivos"},"Identidade":1,"Nome":"Herbicida"},"Identidade":2,"Nome":"Atrazina"},"Concentracao":1.25}]}
                """, BancoDados.Json(await banco.Enviar<ObterReceita, Receita>(new ObterReceita(1))));
            Assert.Null(await banco.Enviar<ObterReceita, Receita>(new ObterReceita(9)));
            // The integer concentration 3 is written without a decimal point. The recipe with no
            // items comes back with an empty ItensReceita array, not null.
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"Identidade":1,"Nome":"Dessecação","ItensReceita":[{"Produto":{"TipoProduto":{"CategoriaProduto":{"Identidade":1,"Nome":"Defensivos"},"Identidade":1,"Nome":"Herbicida"},"Identidade":1,"Nome":"Glifosato"},"Concentracao":2.5},{"Produto":{"TipoProduto":{"CategoriaProduto":{"Identidade":1,"Nome":"Defensivos"},"Identidade":1,"Nome":"Herbicida"},"Identidade":2,"Nome":"Atrazina"},"Concentracao":1.25}]},{"Identidade":2,"Nome":"Foliar","ItensReceita":[{"Produto":{"TipoProduto":{"CategoriaProduto":{"Identidade":2,"Nome":"Fertilizantes"},"Identidade":3,"Nome":"Adubo foliar"},"Identidade":3,"Nome":"Boro"},"Concentracao":3}]},{"Identidade":3,"Nome":"Vazia","ItensReceita":[]}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasReceitas, PaginaResultado<Receita>>(new ObterTodasReceitas(1, 10))));
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"Identidade":1,"Nome":"Dessecação"},{"Identidade":2,"Nome":"Foliar"},{"Identidade":3,"Nome":"Vazia"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesReceitas, PaginaResultado<NomeReceita>>(new ObterTodosNomesReceitas(1, 10))));
            Assert.Equal(3, await banco.Enviar<ContarNumeroReceitas, long>(new ContarNumeroReceitas()));
            // The two operations come from the recipe_operation rows (1,1) and (1,2). No missions
            // or operational contracts are seeded, so those counts are 0.
            Assert.Equal("""
                {"Identidade":1,"NumeroMissoes":0,"NumeroOperacoes":2,"NumeroContratosOperacionais":0}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasReceita, SomaReferenciasReceita>(new ObterSomaReferenciasReceita(1))));
        }
    }
}
