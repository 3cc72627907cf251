/*
 * Checks every maintenance-event query against the DadosModuloEvento.Manutencao seed. The single
 * test covers fetch by identity, a missing identity, paging, the name list, counting and a
 * reference sum, checking JSON text or field tuples.
 */
using System.Linq;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosManutencao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosManutencao.Dados;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloEvento
{
    public sealed class EventosManutencaoTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public EventosManutencaoTestes(BancoDados banco)
        {
            this.banco = banco;
            banco.Executar(DadosModuloEvento.Manutencao);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            Assert.Equal("""
                {"Identidade":1,"TipoEvento":{"Identidade":1,"Nome":"Preventiva"},"Nome":"Troca de óleo","UnidadeMedida":2,"ValorPadrao":15}
                """, BancoDados.Json(await banco.Enviar<ObterEventoManutencao, EventoManutencao>(new ObterEventoManutencao(1))));
            // An unseeded identity yields null.
            Assert.Null(await banco.Enviar<ObterEventoManutencao, EventoManutencao>(new ObterEventoManutencao(9)));
            var todos = await banco.Enviar<ObterTodosEventosManutencao, PaginaResultado<EventoManutencao>>(new ObterTodosEventosManutencao(1, 10));
            Assert.Equal(3, todos.Total);
            // Solda do chassi shows unit 6 (Hora) with a null default, so a non-zero unit paired
            // with a missing value is covered. Troca de óleo's 15 becomes 15f.
            Assert.Equal([(UnidadeMedida.Litro, 15f, "Preventiva"), (UnidadeMedida.Hora, null, "Corretiva"), (UnidadeMedida.Quilograma, 0.5f, "Preventiva")],
                todos.Itens.Select(x => (x.UnidadeMedida, x.ValorPadrao, x.TipoEvento.Nome)));
            // Skipping two rows leaves Lubrificação (3), whose 0.5 default comes back exactly.
            Assert.Equal("""
                {"Pagina":2,"Total":3,"Itens":[{"Identidade":3,"TipoEvento":{"Identidade":1,"Nome":"Preventiva"},"Nome":"Lubrificação","UnidadeMedida":3,"ValorPadrao":0.5}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosEventosManutencao, PaginaResultado<EventoManutencao>>(new ObterTodosEventosManutencao(2, 2))));
            // By name the order is the reverse of identity order: 3, 2, 1.
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"Identidade":3,"Nome":"Lubrificação"},{"Identidade":2,"Nome":"Solda do chassi"},{"Identidade":1,"Nome":"Troca de óleo"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesEventosManutencao, PaginaResultado<NomeEventoManutencao>>(new ObterTodosNomesEventosManutencao(1, 10))));
            Assert.Equal(3, await banco.Enviar<ContarNumeroEventosManutencao, long>(new ContarNumeroEventosManutencao()));
            // No seeded row references maintenance event 2, so the sum holds only its identity.
            Assert.Equal(new SomaReferenciasEventoManutencao(2), await banco.Enviar<ObterSomaReferenciasEventoManutencao, SomaReferenciasEventoManutencao>(new ObterSomaReferenciasEventoManutencao(2)));
        }
    }
}
