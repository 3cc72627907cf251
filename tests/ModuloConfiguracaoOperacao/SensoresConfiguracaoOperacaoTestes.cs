/*
 * Checks the queries over sensors of an operation configuration. These rows have no single
 * Identidade: the pair of configuration id and sensor event id finds a row, and NumeroSensor is an
 * ordinary field. Lookups, paged lists, count and summary all run against the shared configuration
 * rows.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;
using static Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloConfiguracaoOperacao.DadosConfiguracaoOperacao;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloConfiguracaoOperacao
{
    public sealed class SensoresConfiguracaoOperacaoTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public SensoresConfiguracaoOperacaoTestes(BancoDados banco)
        {
            this.banco = banco;
            banco.Executar(Linhas);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            // The key (10, 1) picks configuration 10 with the Fluxometro event, and the sensor
            // number is 1.
            Assert.Equal($$"""
                {"ConfiguracaoOperacao":{{Configuracao10}},"EventoSensor":{{Fluxometro}},"Nome":"Vazão geral","NumeroSensor":1}
                """, BancoDados.Json(await banco.Enviar<ObterSensorConfiguracaoOperacao, SensorConfiguracaoOperacao>(new ObterSensorConfiguracaoOperacao(10, 1))));
            // Configuration 10 and event 2 both exist, but they never appear as a pair, so the
            // result is null.
            Assert.Null(await banco.Enviar<ObterSensorConfiguracaoOperacao, SensorConfiguracaoOperacao>(new ObterSensorConfiguracaoOperacao(10, 2)));
            Assert.Equal($$"""
                {"Pagina":1,"Total":2,"Itens":[{"ConfiguracaoOperacao":{{Configuracao10}},"EventoSensor":{{Fluxometro}},"Nome":"Vazão geral","NumeroSensor":1},{"ConfiguracaoOperacao":{{Configuracao20}},"EventoSensor":{{Radar}},"Nome":"Velocidade","NumeroSensor":2}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosSensoresConfiguracaoOperacao, PaginaResultado<SensorConfiguracaoOperacao>>(new ObterTodosSensoresConfiguracaoOperacao(1, 10))));
            // Name items replace the nested objects with their ids. Fluxometro shows as event 1
            // and Radar as event 2.
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"IdentidadeConfiguracaoOperacao":10,"IdentidadeEventoSensor":1,"Nome":"Vazão geral"},{"IdentidadeConfiguracaoOperacao":20,"IdentidadeEventoSensor":2,"Nome":"Velocidade"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesSensoresConfiguracaoOperacao, PaginaResultado<NomeSensorConfiguracaoOperacao>>(new ObterTodosNomesSensoresConfiguracaoOperacao(1, 10))));
            Assert.Equal(2, await banco.Enviar<ContarNumeroSensoresConfiguracaoOperacao, long>(new ContarNumeroSensoresConfiguracaoOperacao()));
            // The summary echoes only the two key ids and carries no counts.
            Assert.Equal("""
                {"IdentidadeConfiguracaoOperacao":20,"IdentidadeEventoSensor":2}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasSensorConfiguracaoOperacao, SomaReferenciasSensorConfiguracaoOperacao>(new ObterSomaReferenciasSensorConfiguracaoOperacao(20, 2))));
        }
    }
}
