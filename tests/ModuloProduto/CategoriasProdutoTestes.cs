/*
 * Checks the product-category query messages against the product seed only. The checks are lookup
 * by identity, full listing, a paged name listing, the count and a summary of how many product
 * types point at a category. Each reply is serialized and compared as exact JSON.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.CategoriasProduto;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.CategoriasProduto.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloProduto
{
    public sealed class CategoriasProdutoTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public CategoriasProdutoTestes(BancoDados banco)
        {
            this.banco = banco;
            // Only the category, type and product rows are needed; no person or planning data is
            // loaded.
            banco.Executar(DadosProduto.Produtos);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            Assert.Equal("""
                {"Identidade":1,"Nome":"Defensivos"}
                """, BancoDados.Json(await banco.Enviar<ObterCategoriaProduto, CategoriaProduto>(new ObterCategoriaProduto(1))));
            // Category 9 is not seeded, so the lookup answers null.
            Assert.Null(await banco.Enviar<ObterCategoriaProduto, CategoriaProduto>(new ObterCategoriaProduto(9)));
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"Identidade":1,"Nome":"Defensivos"},{"Identidade":2,"Nome":"Fertilizantes"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasCategoriasProduto, PaginaResultado<CategoriaProduto>>(new ObterTodasCategoriasProduto(1, 10))));
            // Page 2 with size 1 skips the first category by name and returns the second, while
            // Total stays at both rows.
            Assert.Equal("""
                {"Pagina":2,"Total":2,"Itens":[{"Identidade":2,"Nome":"Fertilizantes"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesCategoriasProduto, PaginaResultado<NomeCategoriaProduto>>(new ObterTodosNomesCategoriasProduto(2, 1))));
            Assert.Equal(2, await banco.Enviar<ContarNumeroCategoriasProduto, long>(new ContarNumeroCategoriasProduto()));
            // Category 1 is referenced by the Herbicida and Fungicida types, which gives
            // NumeroTiposProduto 2.
            Assert.Equal("""
                {"Identidade":1,"NumeroTiposProduto":2}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasCategoriaProduto, SomaReferenciasCategoriaProduto>(new ObterSomaReferenciasCategoriaProduto(1))));
        }
    }
}
