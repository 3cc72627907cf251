/*
 * Checks the controller query messages against the configuration rows. Each controller nests its
 * product-application section, whose expected JSON comes from the Secao50 and Secao60 constants.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.Controladores;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;
using static Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloConfiguracaoOperacao.DadosConfiguracaoOperacao;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloConfiguracaoOperacao
{
    public sealed class ControladoresTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public ControladoresTestes(BancoDados banco)
        {
            this.banco = banco;
            banco.Executar(Linhas);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            // Controller 70 sits on section 50, so the whole chain appears nested: section,
            // product 30, configuration 10 and operation 7.
            Assert.Equal($$"""
                {"Identidade":70,"SecaoProdutoAplicacao":{{Secao50}},"Nome":"Controlador A","NumeroControle":1}
                """, BancoDados.Json(await banco.Enviar<ObterControlador, Controlador>(new ObterControlador(70))));
            // Identity 99 has no row, so null is returned.
            Assert.Null(await banco.Enviar<ObterControlador, Controlador>(new ObterControlador(99)));
            // Page 2 of size 1 holds controller 80, which sits on section 60; both sections belong
            // to product 30.
            Assert.Equal($$"""
                {"Pagina":2,"Total":2,"Itens":[{"Identidade":80,"SecaoProdutoAplicacao":{{Secao60}},"Nome":"Controlador B","NumeroControle":2}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosControladores, PaginaResultado<Controlador>>(new ObterTodosControladores(2, 1))));
            // Names A and B sort the same way as their identities, 70 then 80.
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"Identidade":70,"Nome":"Controlador A"},{"Identidade":80,"Nome":"Controlador B"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesControladores, PaginaResultado<NomeControlador>>(new ObterTodosNomesControladores(1, 10))));
            Assert.Equal(2, await banco.Enviar<ContarNumeroControladores, long>(new ContarNumeroControladores()));
            // Controller 70 has sections 90 and 91 and one sensor (Radar A), which gives 2 and 1.
            Assert.Equal("""
                {"Identidade":70,"IdentidadeSecaoProdutoAplicacao":50,"NumeroSecoesControlador":2,"NumeroSensoresControlador":1}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasControlador, SomaReferenciasControlador>(new ObterSomaReferenciasControlador(70))));
            // Controller 80 has no sections but one sensor (Fluxo B), and a zero count appears as
            // 0 rather than null.
            Assert.Equal("""
                {"Identidade":80,"IdentidadeSecaoProdutoAplicacao":60,"NumeroSecoesControlador":0,"NumeroSensoresControlador":1}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasControlador, SomaReferenciasControlador>(new ObterSomaReferenciasControlador(80))));
        }
    }
}
