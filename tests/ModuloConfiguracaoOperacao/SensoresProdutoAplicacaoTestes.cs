/*
 * Checks the queries over product application sensors, which are keyed by product id and sensor
 * event id. They run against the shared configuration rows. The tests compare serialized JSON for
 * the lookups and lists, a plain number for the count, and type equality for the summary.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;
using static Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloConfiguracaoOperacao.DadosConfiguracaoOperacao;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloConfiguracaoOperacao
{
    public sealed class SensoresProdutoAplicacaoTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public SensoresProdutoAplicacaoTestes(BancoDados banco)
        {
            this.banco = banco;
            banco.Executar(Linhas);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            Assert.Equal($$"""
                {"ProdutoAplicacao":{{Produto30}},"EventoSensor":{{Fluxometro}},"Nome":"Fluxo herbicida","NumeroSensor":3}
                """, BancoDados.Json(await banco.Enviar<ObterSensorProdutoAplicacao, SensorProdutoAplicacao>(new ObterSensorProdutoAplicacao(30, 1))));
            // Product 30 has only the Fluxometro event (1). Radar (2) sits on product 40, so the
            // pair (30, 2) gives null.
            Assert.Null(await banco.Enviar<ObterSensorProdutoAplicacao, SensorProdutoAplicacao>(new ObterSensorProdutoAplicacao(30, 2)));
            // Both sensors fit on page 1 of size 10, in product order 30 and then 40.
            Assert.Equal($$"""
                {"Pagina":1,"Total":2,"Itens":[{"ProdutoAplicacao":{{Produto30}},"EventoSensor":{{Fluxometro}},"Nome":"Fluxo herbicida","NumeroSensor":3},{"ProdutoAplicacao":{{Produto40}},"EventoSensor":{{Radar}},"Nome":"Radar adjuvante","NumeroSensor":4}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosSensoresProdutoAplicacao, PaginaResultado<SensorProdutoAplicacao>>(new ObterTodosSensoresProdutoAplicacao(1, 10))));
            // Name items carry the product and event ids instead of nested objects.
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"IdentidadeProdutoAplicacao":30,"IdentidadeEventoSensor":1,"Nome":"Fluxo herbicida"},{"IdentidadeProdutoAplicacao":40,"IdentidadeEventoSensor":2,"Nome":"Radar adjuvante"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesSensoresProdutoAplicacao, PaginaResultado<NomeSensorProdutoAplicacao>>(new ObterTodosNomesSensoresProdutoAplicacao(1, 10))));
            Assert.Equal(2, await banco.Enviar<ContarNumeroSensoresProdutoAplicacao, long>(new ContarNumeroSensoresProdutoAplicacao()));
            // The summary for (40, 2) is checked by equality with a built instance.
            Assert.Equal(new SomaReferenciasSensorProdutoAplicacao(40, 2), await banco.Enviar<ObterSomaReferenciasSensorProdutoAplicacao, SomaReferenciasSensorProdutoAplicacao>(new ObterSomaReferenciasSensorProdutoAplicacao(40, 2)));
        }
    }
}
