/*
 * Checks the operation-configuration query messages against the configuration rows. The shared
 * JSON of operation 7 is spliced into each expected text so that it matches how the parent
 * operation is read.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;
using static Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloConfiguracaoOperacao.DadosConfiguracaoOperacao;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloConfiguracaoOperacao
{
    public sealed class ConfiguracoesOperacaoTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public ConfiguracoesOperacaoTestes(BancoDados banco)
        {
            this.banco = banco;
            banco.Executar(Linhas);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            // With $$, only double braces interpolate, so {{Operacao}} inserts the constant while
            // single braces stay as literal JSON.
            Assert.Equal($$"""
                {"Identidade":10,"Operacao":{{Operacao}},"Nome":"Barra 24 m"}
                """, BancoDados.Json(await banco.Enviar<ObterConfiguracaoOperacao, ConfiguracaoOperacao>(new ObterConfiguracaoOperacao(10))));
            // Identity 99 has no row, so the lookup yields null.
            Assert.Null(await banco.Enviar<ObterConfiguracaoOperacao, ConfiguracaoOperacao>(new ObterConfiguracaoOperacao(99)));
            Assert.Equal($$"""
                {"Pagina":1,"Total":2,"Itens":[{"Identidade":10,"Operacao":{{Operacao}},"Nome":"Barra 24 m"},{"Identidade":20,"Operacao":{{Operacao}},"Nome":"Barra 12 m"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasConfiguracoesOperacao, PaginaResultado<ConfiguracaoOperacao>>(new ObterTodasConfiguracoesOperacao(1, 10))));
            // Page 3 of size 1 lies past both rows, so Itens is empty, yet Pagina echoes the
            // request and Total stays 2.
            Assert.Equal("""
                {"Pagina":3,"Total":2,"Itens":[]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasConfiguracoesOperacao, PaginaResultado<ConfiguracaoOperacao>>(new ObterTodasConfiguracoesOperacao(3, 1))));
            // Sorted by name, Barra 12 m (20) comes before Barra 24 m (10).
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"Identidade":20,"Nome":"Barra 12 m"},{"Identidade":10,"Nome":"Barra 24 m"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesConfiguracoesOperacao, PaginaResultado<NomeConfiguracaoOperacao>>(new ObterTodosNomesConfiguracoesOperacao(1, 10))));
            Assert.Equal(2, await banco.Enviar<ContarNumeroConfiguracoesOperacao, long>(new ContarNumeroConfiguracoesOperacao()));
            // This compares the result object by equality rather than as JSON, so the constructor
            // argument order matters. Configuration 10 belongs to operation 7 and has one product
            // (30) and one sensor row.
            Assert.Equal(new SomaReferenciasConfiguracaoOperacao(10, 7, 1, 1), await banco.Enviar<ObterSomaReferenciasConfiguracaoOperacao, SomaReferenciasConfiguracaoOperacao>(new ObterSomaReferenciasConfiguracaoOperacao(10)));
            // An unknown configuration gives null reference totals, not zeros.
            Assert.Null(await banco.Enviar<ObterSomaReferenciasConfiguracaoOperacao, SomaReferenciasConfiguracaoOperacao>(new ObterSomaReferenciasConfiguracaoOperacao(99)));
        }
    }
}
