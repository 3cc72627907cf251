/*
 * Covers the product query messages: lookup, full listing, listing filtered by product type,
 * name-only listing, count and reference summary. Each product is expected with its unit and its
 * type, and the type with its category, so the reply nests three levels. A recipe with one item is
 * added to the seed so that the reference summary has something to count.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Produtos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Produtos.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloProduto
{
    public sealed class ProdutosTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public ProdutosTestes(BancoDados banco)
        {
            this.banco = banco;
            // The recipe and recipe-item rows exist only so that product 1 is referenced once.
            // That reference is what ObterSomaReferenciasProduto reports below.
            banco.Executar(DadosProduto.Produtos + """
                INSERT INTO recipe (idrecipe, name) VALUES (1, 'Dessecação');
                INSERT INTO itemrecipe (idrecipe, idproduct, concentration) VALUES (1, 1, 2.5);
                """);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            // Product 3 sits under type 3, which belongs to category 2, and both levels are
            // embedded in the reply.
            Assert.Equal("""
                {"TipoProduto":{"CategoriaProduto":{"Identidade":2,"Nome":"Fertilizantes"},"Identidade":3,"Nome":"Adubo foliar"},"Identidade":3,"Nome":"Boro","Unidade":"kg"}
                """, BancoDados.Json(await banco.Enviar<ObterProduto, Produto>(new ObterProduto(3))));
            Assert.Null(await banco.Enviar<ObterProduto, Produto>(new ObterProduto(9)));
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"TipoProduto":{"CategoriaProduto":{"Identidade":1,"Nome":"Defensivos"},"Identidade":1,"Nome":"Herbicida"},"Identidade":1,"Nome":"Glifosato","Unidade":"L"},{"TipoProduto":{"CategoriaProduto":{"Identidade":1,"Nome":"Defensivos"},"Identidade":1,"Nome":"Herbicida"},"Identidade":2,"Nome":"Atrazina","Unidade":"L"},{"TipoProduto":{"CategoriaProduto":{"Identidade":2,"Nome":"Fertilizantes"},"Identidade":3,"Nome":"Adubo foliar"},"Identidade":3,"Nome":"Boro","Unidade":"kg"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosProdutos, PaginaResultado<Produto>>(new ObterTodosProdutos(1, 10))));
            // The first argument is the product type. Type 1 has products 1 and 2, so Total is 2.
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"TipoProduto":{"CategoriaProduto":{"Identidade":1,"Nome":"Defensivos"},"Identidade":1,"Nome":"Herbicida"},"Identidade":1,"Nome":"Glifosato","Unidade":"L"},{"TipoProduto":{"CategoriaProduto":{"Identidade":1,"Nome":"Defensivos"},"Identidade":1,"Nome":"Herbicida"},"Identidade":2,"Nome":"Atrazina","Unidade":"L"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosProdutosPorTipoProduto, PaginaResultado<Produto>>(new ObterTodosProdutosPorTipoProduto(1, 1, 10))));
            // Worked example: page 2 with size 2 skips the two products of type 1 and leaves
            // nothing. Itens is empty while Total stays 2.
            Assert.Equal("""
                {"Pagina":2,"Total":2,"Itens":[]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosProdutosPorTipoProduto, PaginaResultado<Produto>>(new ObterTodosProdutosPorTipoProduto(1, 2, 2))));
            // Products in the name listing are ordered alphabetically, giving identities 2, 3, 1.
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"Identidade":2,"Nome":"Atrazina"},{"Identidade":3,"Nome":"Boro"},{"Identidade":1,"Nome":"Glifosato"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesProdutos, PaginaResultado<NomeProduto>>(new ObterTodosNomesProdutos(1, 10))));
            Assert.Equal(3, await banco.Enviar<ContarNumeroProdutos, long>(new ContarNumeroProdutos()));
            // Product 1 appears in exactly one recipe item, the one inserted by this class's
            // constructor.
            Assert.Equal("""
                {"Identidade":1,"NumeroItensReceita":1}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasProduto, SomaReferenciasProduto>(new ObterSomaReferenciasProduto(1))));
        }
    }
}
