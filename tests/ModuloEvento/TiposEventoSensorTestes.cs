/*
 * Checks each query message for sensor event types against the three rows from
 * DadosModuloEvento.Sensor, sending them through the shared BancoDados fixture. The test compares
 * single lookups as records, listings as JSON text, and the count as a long.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoSensor;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoSensor.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloEvento
{
    public sealed class TiposEventoSensorTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public TiposEventoSensorTestes(BancoDados banco)
        {
            this.banco = banco;
            // The constructor runs once per test method, and every run sends the Sensor script to
            // the one fixture that xUnit shares across the class.
            banco.Executar(DadosModuloEvento.Sensor);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            Assert.Equal(new TipoEventoSensor(2, "Velocidade"), await banco.Enviar<ObterTipoEventoSensor, TipoEventoSensor>(new ObterTipoEventoSensor(2)));
            Assert.Null(await banco.Enviar<ObterTipoEventoSensor, TipoEventoSensor>(new ObterTipoEventoSensor(9)));
            // The expected text keeps ã in Vazão and Pressão unescaped, so this comparison depends
            // on the JSON helper writing non-ASCII characters as they are.
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"Identidade":1,"Nome":"Vazão"},{"Identidade":2,"Nome":"Velocidade"},{"Identidade":3,"Nome":"Pressão"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasTiposEventoSensor, PaginaResultado<TipoEventoSensor>>(new ObterTodasTiposEventoSensor(1, 10))));
            // 3 rows with pages of 2 fill pages 1 and 2, so page 3 is empty but still reports
            // Total 3.
            Assert.Equal("""
                {"Pagina":3,"Total":3,"Itens":[]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasTiposEventoSensor, PaginaResultado<TipoEventoSensor>>(new ObterTodasTiposEventoSensor(3, 2))));
            // Sorted by name the order becomes Pressão 3, Vazão 1, Velocidade 2.
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"Identidade":3,"Nome":"Pressão"},{"Identidade":1,"Nome":"Vazão"},{"Identidade":2,"Nome":"Velocidade"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesTiposEventoSensor, PaginaResultado<NomeTipoEventoSensor>>(new ObterTodosNomesTiposEventoSensor(1, 10))));
            Assert.Equal(3, await banco.Enviar<ContarNumeroTiposEventoSensor, long>(new ContarNumeroTiposEventoSensor()));
            // Type 1 gives (1, 2) and type 3 gives (3, 0). An unreferenced type still gets a
            // record, and the unknown id 9 gets null.
            Assert.Equal(new SomaReferenciasTipoEventoSensor(1, 2), await banco.Enviar<ObterSomaReferenciasTipoEventoSensor, SomaReferenciasTipoEventoSensor>(new ObterSomaReferenciasTipoEventoSensor(1)));
            Assert.Equal(new SomaReferenciasTipoEventoSensor(3, 0), await banco.Enviar<ObterSomaReferenciasTipoEventoSensor, SomaReferenciasTipoEventoSensor>(new ObterSomaReferenciasTipoEventoSensor(3)));
            Assert.Null(await banco.Enviar<ObterSomaReferenciasTipoEventoSensor, SomaReferenciasTipoEventoSensor>(new ObterSomaReferenciasTipoEventoSensor(9)));
        }
    }
}
