/*
 * Checks the sensor-event queries, including reference sums that count sensor rows in four tables.
 * The constructor seeds DadosModuloEvento.Sensor and Dados.Atividade, plus a chain of an
 * operation, configurations, product applications, a section and a controller. It then attaches
 * named sensors to events 1 and 2 at each level. The test compares the replies, as JSON or as
 * records, with values traced from those rows.
 */
using System.Linq;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosSensor;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosSensor.Dados;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloEvento
{
    public sealed class EventosSensorTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public EventosSensorTestes(BancoDados banco)
        {
            this.banco = banco;
            // Parents are inserted before the sensor rows that reference them. Operation 1 points
            // to activity 1, which this script does not insert itself. Configurations 1 to 3 point
            // to operation 1, applications 1 and 2 to configurations 1 and 2, section 1 to
            // application 1, and controller 1 to section 1.
            banco.Executar(DadosModuloEvento.Sensor + Dados.Atividade + """
                INSERT INTO operation (idoperation, name, idactivity) VALUES (1, 'Pulverização', 1);
                INSERT INTO operation_configuration (idoperationconfiguration, name, idoperation) VALUES (1, 'Barra 12 m', 1), (2, 'Barra 18 m', 1), (3, 'Barra 24 m', 1);
                INSERT INTO product_application (idproductapplication, idoperationconfiguration, name) VALUES (1, 1, 'Herbicida'), (2, 2, 'Fungicida');
                INSERT INTO product_application_section (idproductapplicationsection, name, x_displacement, y_displacement, width, idproductapplication) VALUES (1, 'Seção 1', 0, 0, 6, 1);
                INSERT INTO controller (idcontroller, name, controlling_number, idproductapplicationsection) VALUES (1, 'Controlador', 1, 1);
                INSERT INTO opeartion_configuration_sensor (idoperationconfiguration, idsensorevent, name, sensor_number) VALUES (1, 1, 'S1', 1), (2, 1, 'S2', 1), (3, 1, 'S3', 1), (1, 2, 'S4', 2);
                INSERT INTO application_product_sensor (idproductapplication, idsensorevent, name, sensor_number) VALUES (1, 1, 'P1', 1), (2, 1, 'P2', 1);
                INSERT INTO application_product_section_sensor (idproductapplicationsection, idsensorevent, name, sensor_number) VALUES (1, 1, 'B1', 1);
                INSERT INTO controller_sensor (idcontroller, idsensorevent, name, sensor_number) VALUES (1, 2, 'C1', 1);
                """);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            Assert.Equal("""
                {"Identidade":1,"TipoEvento":{"Identidade":1,"Nome":"Vazão"},"Nome":"Fluxômetro","UnidadeMedida":2,"ValorPadrao":10}
                """, BancoDados.Json(await banco.Enviar<ObterEventoSensor, EventoSensor>(new ObterEventoSensor(1))));
            // An unseeded identity yields null.
            Assert.Null(await banco.Enviar<ObterEventoSensor, EventoSensor>(new ObterEventoSensor(9)));
            var todos = await banco.Enviar<ObterTodosEventosSensor, PaginaResultado<EventoSensor>>(new ObterTodosEventosSensor(1, 10));
            Assert.Equal(3, todos.Total);
            // Fluxômetro's integer default of 10 reads back as 10f, and Radar's NULL as null.
            Assert.Equal([(UnidadeMedida.Litro, 10f, "Vazão"), (UnidadeMedida.Metro, null, "Velocidade"), (UnidadeMedida.Porcentagem, 3.5f, "Vazão")],
                todos.Itens.Select(x => (x.UnidadeMedida, x.ValorPadrao, x.TipoEvento.Nome)));
            // Page 2 of size 2 leaves only Retorno (3), with unit 1 and default 3.5.
            Assert.Equal("""
                {"Pagina":2,"Total":3,"Itens":[{"Identidade":3,"TipoEvento":{"Identidade":1,"Nome":"Vazão"},"Nome":"Retorno","UnidadeMedida":1,"ValorPadrao":3.5}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosEventosSensor, PaginaResultado<EventoSensor>>(new ObterTodosEventosSensor(2, 2))));
            // Names already sort in identity order in this seed.
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"Identidade":1,"Nome":"Fluxômetro"},{"Identidade":2,"Nome":"Radar"},{"Identidade":3,"Nome":"Retorno"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesEventosSensor, PaginaResultado<NomeEventoSensor>>(new ObterTodosNomesEventosSensor(1, 10))));
            Assert.Equal(3, await banco.Enviar<ContarNumeroEventosSensor, long>(new ContarNumeroEventosSensor()));
            // Event 1 has three configuration sensors (S1, S2, S3), two product sensors (P1, P2),
            // one section sensor (B1) and no controller sensor, since C1 belongs to event 2. The
            // reply also carries the event's type identity.
            Assert.Equal("""
                {"IdentidadeTipoEvento":1,"Identidade":1,"NumeroSensoresSecaoProdutoAplicacao":1,"NumeroSensoresProdutoAplicacao":2,"NumeroSensoresControlador":0,"NumeroSensoresConfiguracaoOperacao":3}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasEventoSensor, SomaReferenciasEventoSensor>(new ObterSomaReferenciasEventoSensor(1))));
            // Event 2, of type 2, is referenced once by configuration sensor S4 and once by
            // controller sensor C1, with no product or section sensors.
            Assert.Equal(new SomaReferenciasEventoSensor(2, 2, 0, 0, 1, 1), await banco.Enviar<ObterSomaReferenciasEventoSensor, SomaReferenciasEventoSensor>(new ObterSomaReferenciasEventoSensor(2)));
            // An unknown event gives a null sum rather than a sum of zeros.
            Assert.Null(await banco.Enviar<ObterSomaReferenciasEventoSensor, SomaReferenciasEventoSensor>(new ObterSomaReferenciasEventoSensor(9)));
        }
    }
}
