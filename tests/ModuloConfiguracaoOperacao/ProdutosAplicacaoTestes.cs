/*
 * Checks the product-application query messages against the configuration rows. Each product nests
 * its configuration as in the Configuracao10 and Configuracao20 constants, and results are
 * compared as JSON.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;
using static Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloConfiguracaoOperacao.DadosConfiguracaoOperacao;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloConfiguracaoOperacao
{
    public sealed class ProdutosAplicacaoTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public ProdutosAplicacaoTestes(BancoDados banco)
        {
            this.banco = banco;
            // Linhas comes through the static import and is executed before each test method on
            // the shared fixture.
            banco.Executar(Linhas);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            // Product 30 belongs to configuration 10, which in turn nests operation 7.
            Assert.Equal($$"""
                {"Identidade":30,"ConfiguracaoOperacao":{{Configuracao10}},"Nome":"Herbicida"}
                """, BancoDados.Json(await banco.Enviar<ObterProdutoAplicacao, ProdutoAplicacao>(new ObterProdutoAplicacao(30))));
            // Identity 99 has no row, so null is returned.
            Assert.Null(await banco.Enviar<ObterProdutoAplicacao, ProdutoAplicacao>(new ObterProdutoAplicacao(99)));
            // The full listing is in identity order, with each product carrying its own
            // configuration.
            Assert.Equal($$"""
                {"Pagina":1,"Total":2,"Itens":[{"Identidade":30,"ConfiguracaoOperacao":{{Configuracao10}},"Nome":"Herbicida"},{"Identidade":40,"ConfiguracaoOperacao":{{Configuracao20}},"Nome":"Adjuvante"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosProdutosAplicacao, PaginaResultado<ProdutoAplicacao>>(new ObterTodosProdutosAplicacao(1, 10))));
            // Sorting by name puts Adjuvante (40) ahead of Herbicida (30).
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"Identidade":40,"Nome":"Adjuvante"},{"Identidade":30,"Nome":"Herbicida"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesProdutosAplicacao, PaginaResultado<NomeProdutoAplicacao>>(new ObterTodosNomesProdutosAplicacao(1, 10))));
            Assert.Equal(2, await banco.Enviar<ContarNumeroProdutosAplicacao, long>(new ContarNumeroProdutosAplicacao()));
            // Product 30 has one sensor row and sections 50 and 60, which gives 1 and 2.
            Assert.Equal("""
                {"Identidade":30,"IdentidadeConfiguracaoOperacao":10,"NumeroSensoresProdutoAplicacao":1,"NumeroSecoesProdutoAplicacao":2}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasProdutoAplicacao, SomaReferenciasProdutoAplicacao>(new ObterSomaReferenciasProdutoAplicacao(30))));
            // Product 40 has one sensor but no section, so its section count is 0.
            Assert.Equal("""
                {"Identidade":40,"IdentidadeConfiguracaoOperacao":20,"NumeroSensoresProdutoAplicacao":1,"NumeroSecoesProdutoAplicacao":0}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasProdutoAplicacao, SomaReferenciasProdutoAplicacao>(new ObterSomaReferenciasProdutoAplicacao(40))));
        }
    }
}
