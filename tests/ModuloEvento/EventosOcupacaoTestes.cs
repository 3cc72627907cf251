/*
 * Checks the occupation-event queries against DadosModuloEvento.Ocupacao. Unlike the other event
 * kinds, these replies carry no default value, and their type includes a classification. For that
 * reason the tuple check reads the classification where the others read the default.
 */
using System.Linq;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosOcupacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosOcupacao.Dados;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloEvento.TiposEventoOcupacao;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloEvento
{
    public sealed class EventosOcupacaoTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public EventosOcupacaoTestes(BancoDados banco)
        {
            this.banco = banco;
            banco.Executar(DadosModuloEvento.Ocupacao);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            // Fetching event 2 shows a type with classification 1, Improdutivo. The JSON has no
            // ValorPadrao property at all.
            Assert.Equal("""
                {"Identidade":2,"TipoEvento":{"Identidade":2,"Classificacao":1,"Nome":"Parada"},"Nome":"Chuva","UnidadeMedida":6}
                """, BancoDados.Json(await banco.Enviar<ObterEventoOcupacao, EventoOcupacao>(new ObterEventoOcupacao(2))));
            Assert.Null(await banco.Enviar<ObterEventoOcupacao, EventoOcupacao>(new ObterEventoOcupacao(9)));
            var todos = await banco.Enviar<ObterTodosEventosOcupacao, PaginaResultado<EventoOcupacao>>(new ObterTodosEventosOcupacao(1, 10));
            Assert.Equal(3, todos.Total);
            // Units 5, 6 and 4 map to Hectare, Hora and Metro, and classifications 0 and 1 map to
            // Produtivo and Improdutivo. Type 3, the only one with classification 2, has no
            // events, so it does not appear.
            Assert.Equal([(UnidadeMedida.Hectare, ClassificacaoTipoEventoOcupacao.Produtivo, "Trabalho"), (UnidadeMedida.Hora, ClassificacaoTipoEventoOcupacao.Improdutivo, "Parada"), (UnidadeMedida.Metro, ClassificacaoTipoEventoOcupacao.Produtivo, "Trabalho")],
                todos.Itens.Select(x => (x.UnidadeMedida, x.TipoEvento.Classificacao, x.TipoEvento.Nome)));
            // Page 2 of size 2 leaves only Colheita (3), still joined to type 1 with
            // classification 0.
            Assert.Equal("""
                {"Pagina":2,"Total":3,"Itens":[{"Identidade":3,"TipoEvento":{"Identidade":1,"Classificacao":0,"Nome":"Trabalho"},"Nome":"Colheita","UnidadeMedida":4}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosEventosOcupacao, PaginaResultado<EventoOcupacao>>(new ObterTodosEventosOcupacao(2, 2))));
            // Sorted by name: Chuva (2), Colheita (3), Plantio (1).
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"Identidade":2,"Nome":"Chuva"},{"Identidade":3,"Nome":"Colheita"},{"Identidade":1,"Nome":"Plantio"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesEventosOcupacao, PaginaResultado<NomeEventoOcupacao>>(new ObterTodosNomesEventosOcupacao(1, 10))));
            Assert.Equal(3, await banco.Enviar<ContarNumeroEventosOcupacao, long>(new ContarNumeroEventosOcupacao()));
            // No seeded row references occupation event 2, so the sum holds only its identity.
            Assert.Equal(new SomaReferenciasEventoOcupacao(2), await banco.Enviar<ObterSomaReferenciasEventoOcupacao, SomaReferenciasEventoOcupacao>(new ObterSomaReferenciasEventoOcupacao(2)));
        }
    }
}
