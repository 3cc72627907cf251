/*
 * Checks the expense-event-type queries against the DadosModuloEvento.Gasto seed. The single test
 * covers fetching one type, a missing one, full and out-of-range pages, name ordering, counting,
 * and per-type sums of referencing events.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoGasto;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoGasto.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloEvento
{
    public sealed class TiposEventoGastoTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public TiposEventoGastoTestes(BancoDados banco)
        {
            this.banco = banco;
            banco.Executar(DadosModuloEvento.Gasto);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            // The reply is compared as a value with a constructed TipoEventoGasto.
            Assert.Equal(new TipoEventoGasto(2, "Peças"), await banco.Enviar<ObterTipoEventoGasto, TipoEventoGasto>(new ObterTipoEventoGasto(2)));
            Assert.Null(await banco.Enviar<ObterTipoEventoGasto, TipoEventoGasto>(new ObterTipoEventoGasto(9)));
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"Identidade":1,"Nome":"Combustível"},{"Identidade":2,"Nome":"Peças"},{"Identidade":3,"Nome":"Mão de obra"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasTiposEventoGasto, PaginaResultado<TipoEventoGasto>>(new ObterTodasTiposEventoGasto(1, 10))));
            // Page 3 of size 2 would begin after the fourth row. With only three types, Itens is
            // empty, while Total remains 3 and Pagina echoes 3.
            Assert.Equal("""
                {"Pagina":3,"Total":3,"Itens":[]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasTiposEventoGasto, PaginaResultado<TipoEventoGasto>>(new ObterTodasTiposEventoGasto(3, 2))));
            // Sorted by name: Combustível (1), Mão de obra (3), Peças (2), which differs from
            // identity order.
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"Identidade":1,"Nome":"Combustível"},{"Identidade":3,"Nome":"Mão de obra"},{"Identidade":2,"Nome":"Peças"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesTiposEventoGasto, PaginaResultado<NomeTipoEventoGasto>>(new ObterTodosNomesTiposEventoGasto(1, 10))));
            Assert.Equal(3, await banco.Enviar<ContarNumeroTiposEventoGasto, long>(new ContarNumeroTiposEventoGasto()));
            // Type 1 is referenced by Diesel and Arla 32, giving 2.
            Assert.Equal(new SomaReferenciasTipoEventoGasto(1, 2), await banco.Enviar<ObterSomaReferenciasTipoEventoGasto, SomaReferenciasTipoEventoGasto>(new ObterSomaReferenciasTipoEventoGasto(1)));
            // Type 3 exists but has no events, so its sum is 0 rather than null.
            Assert.Equal(new SomaReferenciasTipoEventoGasto(3, 0), await banco.Enviar<ObterSomaReferenciasTipoEventoGasto, SomaReferenciasTipoEventoGasto>(new ObterSomaReferenciasTipoEventoGasto(3)));
            // Only an identity with no type row yields null.
            Assert.Null(await banco.Enviar<ObterSomaReferenciasTipoEventoGasto, SomaReferenciasTipoEventoGasto>(new ObterSomaReferenciasTipoEventoGasto(9)));
        }
    }
}
