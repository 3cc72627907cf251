/*
 * Checks every query over controller sections against rows from the shared configuration script. A
 * single test sends each message through the fixture and serializes the result to JSON. It then
 * compares that JSON with literal text. In the $$ raw strings, single braces are plain JSON and
 * {{...}} interpolates, so Secao50 has to match its serialized form exactly.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;
using static Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloConfiguracaoOperacao.DadosConfiguracaoOperacao;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloConfiguracaoOperacao
{
    public sealed class SecoesControladorTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public SecoesControladorTestes(BancoDados banco)
        {
            this.banco = banco;
            // xUnit makes a new test instance for each test but shares one BancoDados per class,
            // so the constructor sends Linhas to that fixture before every test; with one Fact, it
            // sends them once.
            banco.Executar(Linhas);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            Assert.Equal($$"""
                {"Identidade":90,"Controlador":{"SecaoProdutoAplicacao":{{Secao50}},"Identidade":70},"Nome":"Bico 1","DeslocamentoX":-1.5,"DeslocamentoY":0,"Largura":3}
                """, BancoDados.Json(await banco.Enviar<ObterSecaoControlador, SecaoControlador>(new ObterSecaoControlador(90))));
            // An id with no row returns null, not an exception.
            Assert.Null(await banco.Enviar<ObterSecaoControlador, SecaoControlador>(new ObterSecaoControlador(99)));
            // Total counts every row, not only the rows on this page. Page 1 of size 10 holds both
            // sections, with 90 before 91.
            Assert.Equal($$"""
                {"Pagina":1,"Total":2,"Itens":[{"Identidade":90,"Controlador":{"SecaoProdutoAplicacao":{{Secao50}},"Identidade":70},"Nome":"Bico 1","DeslocamentoX":-1.5,"DeslocamentoY":0,"Largura":3},{"Identidade":91,"Controlador":{"SecaoProdutoAplicacao":{{Secao50}},"Identidade":70},"Nome":"Bico 2","DeslocamentoX":1.5,"DeslocamentoY":0,"Largura":3}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasSecoesControlador, PaginaResultado<SecaoControlador>>(new ObterTodasSecoesControlador(1, 10))));
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"Identidade":90,"Nome":"Bico 1"},{"Identidade":91,"Nome":"Bico 2"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesSecoesControlador, PaginaResultado<NomeSecaoControlador>>(new ObterTodosNomesSecoesControlador(1, 10))));
            Assert.Equal(2, await banco.Enviar<ContarNumeroSecoesControlador, long>(new ContarNumeroSecoesControlador()));
            // This is checked with Assert.Equal against a built instance, so it relies on that
            // type's equality rather than on JSON text.
            Assert.Equal(new SomaReferenciasSecaoControlador(91), await banco.Enviar<ObterSomaReferenciasSecaoControlador, SomaReferenciasSecaoControlador>(new ObterSomaReferenciasSecaoControlador(91)));
        }
    }
}
