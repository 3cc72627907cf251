/*
 * Checks the alarm-event-type queries against the DadosModuloEvento.Alarme seed. Its three types
 * are used for a single fetch, paging past the end, name ordering, counting, and per-type sums of
 * referencing events.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoAlarme;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoAlarme.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloEvento
{
    public sealed class TiposEventoAlarmeTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public TiposEventoAlarmeTestes(BancoDados banco)
        {
            this.banco = banco;
            banco.Executar(DadosModuloEvento.Alarme);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            // The single fetch is compared as a value with a constructed TipoEventoAlarme rather
            // than through JSON.
            Assert.Equal(new TipoEventoAlarme(2, "Pressão"), await banco.Enviar<ObterTipoEventoAlarme, TipoEventoAlarme>(new ObterTipoEventoAlarme(2)));
            Assert.Null(await banco.Enviar<ObterTipoEventoAlarme, TipoEventoAlarme>(new ObterTipoEventoAlarme(9)));
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"Identidade":1,"Nome":"Temperatura"},{"Identidade":2,"Nome":"Pressão"},{"Identidade":3,"Nome":"Nível"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasTiposEventoAlarme, PaginaResultado<TipoEventoAlarme>>(new ObterTodasTiposEventoAlarme(1, 10))));
            // Page 3 of size 2 starts after row 4, beyond the three types. Itens is therefore
            // empty, while Pagina echoes the request and Total stays 3.
            Assert.Equal("""
                {"Pagina":3,"Total":3,"Itens":[]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasTiposEventoAlarme, PaginaResultado<TipoEventoAlarme>>(new ObterTodasTiposEventoAlarme(3, 2))));
            // Sorted by name: Nível (3), Pressão (2), Temperatura (1).
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"Identidade":3,"Nome":"Nível"},{"Identidade":2,"Nome":"Pressão"},{"Identidade":1,"Nome":"Temperatura"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesTiposEventoAlarme, PaginaResultado<NomeTipoEventoAlarme>>(new ObterTodosNomesTiposEventoAlarme(1, 10))));
            Assert.Equal(3, await banco.Enviar<ContarNumeroTiposEventoAlarme, long>(new ContarNumeroTiposEventoAlarme()));
            // Type 1 is referenced by events 1 and 3, giving 2.
            Assert.Equal(new SomaReferenciasTipoEventoAlarme(1, 2), await banco.Enviar<ObterSomaReferenciasTipoEventoAlarme, SomaReferenciasTipoEventoAlarme>(new ObterSomaReferenciasTipoEventoAlarme(1)));
            // A type with no events returns a sum of 0, not null. This separates an existing but
            // unused type from the missing identity below.
            Assert.Equal(new SomaReferenciasTipoEventoAlarme(3, 0), await banco.Enviar<ObterSomaReferenciasTipoEventoAlarme, SomaReferenciasTipoEventoAlarme>(new ObterSomaReferenciasTipoEventoAlarme(3)));
            // Identity 9 matches no type, so there is no sum at all.
            Assert.Null(await banco.Enviar<ObterSomaReferenciasTipoEventoAlarme, SomaReferenciasTipoEventoAlarme>(new ObterSomaReferenciasTipoEventoAlarme(9)));
        }
    }
}
