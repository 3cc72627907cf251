/*
 * Checks the product-type query messages against the product seed. A type is expected with its
 * category nested inside. The tests cover the single lookup, the full listing, the listing
 * filtered by category including a page past the end, the name-only listing, the count and a
 * summary of how many products use a type. Each reply is matched as exact JSON.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.TiposProduto;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.TiposProduto.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloProduto
{
    public sealed class TiposProdutoTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public TiposProdutoTestes(BancoDados banco)
        {
            this.banco = banco;
            // The shared product script supplies the categories, types and products referenced
            // below.
            banco.Executar(DadosProduto.Produtos);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            Assert.Equal("""
                {"CategoriaProduto":{"Identidade":2,"Nome":"Fertilizantes"},"Identidade":3,"Nome":"Adubo foliar"}
                """, BancoDados.Json(await banco.Enviar<ObterTipoProduto, TipoProduto>(new ObterTipoProduto(3))));
            // Type 9 does not exist, so the reply is null.
            Assert.Null(await banco.Enviar<ObterTipoProduto, TipoProduto>(new ObterTipoProduto(9)));
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"CategoriaProduto":{"Identidade":1,"Nome":"Defensivos"},"Identidade":1,"Nome":"Herbicida"},{"CategoriaProduto":{"Identidade":1,"Nome":"Defensivos"},"Identidade":2,"Nome":"Fungicida"},{"CategoriaProduto":{"Identidade":2,"Nome":"Fertilizantes"},"Identidade":3,"Nome":"Adubo foliar"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosTiposProduto, PaginaResultado<TipoProduto>>(new ObterTodosTiposProduto(1, 10))));
            // The first argument filters by category. Category 1 owns Herbicida and Fungicida, so
            // Total is 2 and both fit on page 1.
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"CategoriaProduto":{"Identidade":1,"Nome":"Defensivos"},"Identidade":1,"Nome":"Herbicida"},{"CategoriaProduto":{"Identidade":1,"Nome":"Defensivos"},"Identidade":2,"Nome":"Fungicida"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosTiposProdutoPorCategoriaProduto, PaginaResultado<TipoProduto>>(new ObterTodosTiposProdutoPorCategoriaProduto(1, 1, 10))));
            // Category 2 owns one type, so page 2 with size 10 is already past the end. The reply
            // is an empty page whose Total still reports 1.
            Assert.Equal("""
                {"Pagina":2,"Total":1,"Itens":[]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosTiposProdutoPorCategoriaProduto, PaginaResultado<TipoProduto>>(new ObterTodosTiposProdutoPorCategoriaProduto(2, 2, 10))));
            // Types in the name listing are sorted alphabetically, so the identities come out in
            // reverse: 3, 2, 1.
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"Identidade":3,"Nome":"Adubo foliar"},{"Identidade":2,"Nome":"Fungicida"},{"Identidade":1,"Nome":"Herbicida"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesTiposProduto, PaginaResultado<NomeTipoProduto>>(new ObterTodosNomesTiposProduto(1, 10))));
            Assert.Equal(3, await banco.Enviar<ContarNumeroTiposProduto, long>(new ContarNumeroTiposProduto()));
            // Type 1 (Herbicida) is used by Glifosato and Atrazina, giving NumeroProdutos 2. Type
            // 2 has no products and would report 0.
            Assert.Equal("""
                {"Identidade":1,"NumeroProdutos":2}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasTipoProduto, SomaReferenciasTipoProduto>(new ObterSomaReferenciasTipoProduto(1))));
        }
    }
}
