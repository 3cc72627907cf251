/*
 * Checks the queries over product application sections against the shared configuration rows. The
 * checks cover the lookup by id, the miss, the paged full and name lists, the count and the
 * reference summary. Each result is serialized and compared with literal JSON, and {{Produto30}}
 * interpolates the nested product from the static data class.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;
using static Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloConfiguracaoOperacao.DadosConfiguracaoOperacao;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloConfiguracaoOperacao
{
    public sealed class SecoesProdutoAplicacaoTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public SecoesProdutoAplicacaoTestes(BancoDados banco)
        {
            this.banco = banco;
            banco.Executar(Linhas);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            Assert.Equal($$"""
                {"Identidade":60,"ProdutoAplicacao":{{Produto30}},"Nome":"Seção direita","DeslocamentoX":6,"DeslocamentoY":0.5,"Largura":12}
                """, BancoDados.Json(await banco.Enviar<ObterSecaoProdutoAplicacao, SecaoProdutoAplicacao>(new ObterSecaoProdutoAplicacao(60))));
            // Section 99 does not exist, so the lookup returns null.
            Assert.Null(await banco.Enviar<ObterSecaoProdutoAplicacao, SecaoProdutoAplicacao>(new ObterSecaoProdutoAplicacao(99)));
            // The full list comes back in Identidade order, 50 and then 60.
            Assert.Equal($$"""
                {"Pagina":1,"Total":2,"Itens":[{"Identidade":50,"ProdutoAplicacao":{{Produto30}},"Nome":"Seção esquerda","DeslocamentoX":-6,"DeslocamentoY":0.5,"Largura":12},{"Identidade":60,"ProdutoAplicacao":{{Produto30}},"Nome":"Seção direita","DeslocamentoX":6,"DeslocamentoY":0.5,"Largura":12}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosSecoesProdutoAplicacao, PaginaResultado<SecaoProdutoAplicacao>>(new ObterTodosSecoesProdutoAplicacao(1, 10))));
            // The names page puts 60 before 50. That matches alphabetical Nome order, since "Seção
            // direita" sorts before "Seção esquerda". It does not follow the Identidade order of
            // the full list above.
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"Identidade":60,"Nome":"Seção direita"},{"Identidade":50,"Nome":"Seção esquerda"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesSecoesProdutoAplicacao, PaginaResultado<NomeSecaoProdutoAplicacao>>(new ObterTodosNomesSecoesProdutoAplicacao(1, 10))));
            Assert.Equal(2, await banco.Enviar<ContarNumeroSecoesProdutoAplicacao, long>(new ContarNumeroSecoesProdutoAplicacao()));
            // The summary for section 60 gives owner product 30, one sensor and one controller.
            // Those match "Fluxo direito" in the section sensor test and controller 80 in the
            // controller sensor test.
            Assert.Equal("""
                {"Identidade":60,"IdentidadeProdutoAplicacao":30,"NumeroSensoresSecaoProdutoAplicacao":1,"NumeroControladores":1}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasSecaoProdutoAplicacao, SomaReferenciasSecaoProdutoAplicacao>(new ObterSomaReferenciasSecaoProdutoAplicacao(60))));
        }
    }
}
