/*
 * Checks the queries over product application section sensors, which are keyed by section id and
 * sensor event id. Every result except the count is serialized and compared with literal JSON. The
 * nested sections are interpolated from the shared configuration data, so they must match its
 * serialized form exactly.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;
using static Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloConfiguracaoOperacao.DadosConfiguracaoOperacao;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloConfiguracaoOperacao
{
    public sealed class SensoresSecaoProdutoAplicacaoTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public SensoresSecaoProdutoAplicacaoTestes(BancoDados banco)
        {
            this.banco = banco;
            banco.Executar(Linhas);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            // The pair (60, 1) is the Fluxometro sensor on section 60, "Fluxo direito", with
            // sensor number 6.
            Assert.Equal($$"""
                {"SecaoProdutoAplicacao":{{Secao60}},"EventoSensor":{{Fluxometro}},"Nome":"Fluxo direito","NumeroSensor":6}
                """, BancoDados.Json(await banco.Enviar<ObterSensorSecaoProdutoAplicacao, SensorSecaoProdutoAplicacao>(new ObterSensorSecaoProdutoAplicacao(60, 1))));
            // Section 60 has no Radar (event 2) sensor, so the result is null.
            Assert.Null(await banco.Enviar<ObterSensorSecaoProdutoAplicacao, SensorSecaoProdutoAplicacao>(new ObterSensorSecaoProdutoAplicacao(60, 2)));
            // The full list goes in section order, 50 and then 60.
            Assert.Equal($$"""
                {"Pagina":1,"Total":2,"Itens":[{"SecaoProdutoAplicacao":{{Secao50}},"EventoSensor":{{Radar}},"Nome":"Radar esquerdo","NumeroSensor":5},{"SecaoProdutoAplicacao":{{Secao60}},"EventoSensor":{{Fluxometro}},"Nome":"Fluxo direito","NumeroSensor":6}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosSensoresSecaoProdutoAplicacao, PaginaResultado<SensorSecaoProdutoAplicacao>>(new ObterTodosSensoresSecaoProdutoAplicacao(1, 10))));
            // The names page reverses that order: "Fluxo direito" (60) sorts before "Radar
            // esquerdo" (50) alphabetically.
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"IdentidadeSecaoProdutoAplicacao":60,"IdentidadeEventoSensor":1,"Nome":"Fluxo direito"},{"IdentidadeSecaoProdutoAplicacao":50,"IdentidadeEventoSensor":2,"Nome":"Radar esquerdo"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesSensoresSecaoProdutoAplicacao, PaginaResultado<NomeSensorSecaoProdutoAplicacao>>(new ObterTodosNomesSensoresSecaoProdutoAplicacao(1, 10))));
            Assert.Equal(2, await banco.Enviar<ContarNumeroSensoresSecaoProdutoAplicacao, long>(new ContarNumeroSensoresSecaoProdutoAplicacao()));
            // The summary returns only the two key ids.
            Assert.Equal("""
                {"IdentidadeSecaoProdutoAplicacao":50,"IdentidadeEventoSensor":2}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasSensorSecaoProdutoAplicacao, SomaReferenciasSensorSecaoProdutoAplicacao>(new ObterSomaReferenciasSensorSecaoProdutoAplicacao(50, 2))));
        }
    }
}
