/*
 * Checks every expense-event query against the DadosModuloEvento.Gasto seed. It fetches one event
 * and a missing one, pages through all three, lists names, counts, and reads a reference sum,
 * comparing JSON text or selected fields.
 */
using System.Linq;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosGasto;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosGasto.Dados;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloEvento
{
    public sealed class EventosGastoTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public EventosGastoTestes(BancoDados banco)
        {
            this.banco = banco;
            banco.Executar(DadosModuloEvento.Gasto);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            Assert.Equal("""
                {"Identidade":1,"TipoEvento":{"Identidade":1,"Nome":"Combustível"},"Nome":"Diesel","UnidadeMedida":2,"ValorPadrao":1.5}
                """, BancoDados.Json(await banco.Enviar<ObterEventoGasto, EventoGasto>(new ObterEventoGasto(1))));
            // Identity 9 is not seeded, so the reply is null.
            Assert.Null(await banco.Enviar<ObterEventoGasto, EventoGasto>(new ObterEventoGasto(9)));
            var todos = await banco.Enviar<ObterTodosEventosGasto, PaginaResultado<EventoGasto>>(new ObterTodosEventosGasto(1, 10));
            Assert.Equal(3, todos.Total);
            // The tuples confirm units 2 Litro, 0 Unidade and 3 Quilograma, Filtro de ar's NULL
            // default as null, and both Diesel and Arla 32 joined to Combustível.
            Assert.Equal([(UnidadeMedida.Litro, 1.5f, "Combustível"), (UnidadeMedida.Unidade, null, "Peças"), (UnidadeMedida.Quilograma, 20f, "Combustível")],
                todos.Itens.Select(x => (x.UnidadeMedida, x.ValorPadrao, x.TipoEvento.Nome)));
            // Page 2 of size 2 holds only event 3. Its default of 20 serializes without a decimal
            // part.
            Assert.Equal("""
                {"Pagina":2,"Total":3,"Itens":[{"Identidade":3,"TipoEvento":{"Identidade":1,"Nome":"Combustível"},"Nome":"Arla 32","UnidadeMedida":3,"ValorPadrao":20}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosEventosGasto, PaginaResultado<EventoGasto>>(new ObterTodosEventosGasto(2, 2))));
            // Ordered by name: Arla 32 (3), Diesel (1), Filtro de ar (2).
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"Identidade":3,"Nome":"Arla 32"},{"Identidade":1,"Nome":"Diesel"},{"Identidade":2,"Nome":"Filtro de ar"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesEventosGasto, PaginaResultado<NomeEventoGasto>>(new ObterTodosNomesEventosGasto(1, 10))));
            Assert.Equal(3, await banco.Enviar<ContarNumeroEventosGasto, long>(new ContarNumeroEventosGasto()));
            // No table references expense events in this seed, so the sum for event 2 holds just
            // its identity.
            Assert.Equal(new SomaReferenciasEventoGasto(2), await banco.Enviar<ObterSomaReferenciasEventoGasto, SomaReferenciasEventoGasto>(new ObterSomaReferenciasEventoGasto(2)));
        }
    }
}
