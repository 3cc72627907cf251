/*
 * Checks every alarm-event query against the DadosModuloEvento.Alarme seed. The single test
 * fetches one event, a missing one, full and partial pages, the name list, the count and a
 * reference sum. Each reply is checked either as JSON text or field by field.
 */
using System.Linq;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosAlarme;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosAlarme.Dados;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloEvento
{
    public sealed class EventosAlarmeTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public EventosAlarmeTestes(BancoDados banco)
        {
            this.banco = banco;
            banco.Executar(DadosModuloEvento.Alarme);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            Assert.Equal("""
                {"Identidade":1,"TipoEvento":{"Identidade":1,"Nome":"Temperatura"},"Nome":"Motor quente","UnidadeMedida":1,"ValorPadrao":95.5}
                """, BancoDados.Json(await banco.Enviar<ObterEventoAlarme, EventoAlarme>(new ObterEventoAlarme(1))));
            Assert.Null(await banco.Enviar<ObterEventoAlarme, EventoAlarme>(new ObterEventoAlarme(9)));
            // A page size of 10 covers all three rows, so this one call yields every event in
            // identity order.
            var todos = await banco.Enviar<ObterTodosEventosAlarme, PaginaResultado<EventoAlarme>>(new ObterTodosEventosAlarme(1, 10));
            Assert.Equal(3, todos.Total);
            // The tuples check the enum mapping (1 Porcentagem, 0 Unidade, 6 Hora), the NULL
            // default read back as null, and the joined type name, element by element in order.
            Assert.Equal([(UnidadeMedida.Porcentagem, 95.5f, "Temperatura"), (UnidadeMedida.Unidade, null, "Pressão"), (UnidadeMedida.Hora, 0.5f, "Temperatura")],
                todos.Itens.Select(x => (x.UnidadeMedida, x.ValorPadrao, x.TipoEvento.Nome)));
            // Page 2 of size 2 skips the first two rows and leaves only event 3, while Total stays
            // 3.
            Assert.Equal("""
                {"Pagina":2,"Total":3,"Itens":[{"Identidade":3,"TipoEvento":{"Identidade":1,"Nome":"Temperatura"},"Nome":"Motor ocioso","UnidadeMedida":6,"ValorPadrao":0.5}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosEventosAlarme, PaginaResultado<EventoAlarme>>(new ObterTodosEventosAlarme(2, 2))));
            // The name list is sorted by name, not identity.
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"Identidade":3,"Nome":"Motor ocioso"},{"Identidade":1,"Nome":"Motor quente"},{"Identidade":2,"Nome":"Pneu murcho"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesEventosAlarme, PaginaResultado<NomeEventoAlarme>>(new ObterTodosNomesEventosAlarme(1, 10))));
            Assert.Equal(3, await banco.Enviar<ContarNumeroEventosAlarme, long>(new ContarNumeroEventosAlarme()));
            // No seeded row references event 2, so the expected sum carries only its identity.
            // Assert.Equal compares using the type's own equality.
            Assert.Equal(new SomaReferenciasEventoAlarme(2), await banco.Enviar<ObterSomaReferenciasEventoAlarme, SomaReferenciasEventoAlarme>(new ObterSomaReferenciasEventoAlarme(2)));
        }
    }
}
