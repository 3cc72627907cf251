/*
 * Checks the queries over controller sensors, which are keyed by controller id and sensor event
 * id. Each result is compared as JSON text, except the summary, which uses the type's equality.
 * The nested controller holds its section, interpolated from the shared configuration data.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;
using static Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloConfiguracaoOperacao.DadosConfiguracaoOperacao;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloConfiguracaoOperacao
{
    public sealed class SensoresControladorTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public SensoresControladorTestes(BancoDados banco)
        {
            this.banco = banco;
            banco.Executar(Linhas);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            Assert.Equal($$"""
                {"Controlador":{"SecaoProdutoAplicacao":{{Secao50}},"Identidade":70},"EventoSensor":{{Radar}},"Nome":"Radar A","NumeroSensor":7}
                """, BancoDados.Json(await banco.Enviar<ObterSensorControlador, SensorControlador>(new ObterSensorControlador(70, 2))));
            // Controller 70 is paired only with event 2 (Radar); event 1 belongs to controller 80,
            // so the result is null.
            Assert.Null(await banco.Enviar<ObterSensorControlador, SensorControlador>(new ObterSensorControlador(70, 1)));
            Assert.Equal($$"""
                {"Pagina":1,"Total":2,"Itens":[{"Controlador":{"SecaoProdutoAplicacao":{{Secao50}},"Identidade":70},"EventoSensor":{{Radar}},"Nome":"Radar A","NumeroSensor":7},{"Controlador":{"SecaoProdutoAplicacao":{{Secao60}},"Identidade":80},"EventoSensor":{{Fluxometro}},"Nome":"Fluxo B","NumeroSensor":8}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosSensoresControlador, PaginaResultado<SensorControlador>>(new ObterTodosSensoresControlador(1, 10))));
            // Names come back "Fluxo B" (80) before "Radar A" (70), which is alphabetical by Nome.
            // The full list above is in controller order, 70 and then 80.
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"IdentidadeControlador":80,"IdentidadeEventoSensor":1,"Nome":"Fluxo B"},{"IdentidadeControlador":70,"IdentidadeEventoSensor":2,"Nome":"Radar A"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesSensoresControlador, PaginaResultado<NomeSensorControlador>>(new ObterTodosNomesSensoresControlador(1, 10))));
            Assert.Equal(2, await banco.Enviar<ContarNumeroSensoresControlador, long>(new ContarNumeroSensoresControlador()));
            // The summary is compared by equality with a built (80, 1) instance, not as JSON.
            Assert.Equal(new SomaReferenciasSensorControlador(80, 1), await banco.Enviar<ObterSomaReferenciasSensorControlador, SomaReferenciasSensorControlador>(new ObterSomaReferenciasSensorControlador(80, 1)));
        }
    }
}
