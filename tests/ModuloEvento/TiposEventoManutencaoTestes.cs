/*
 * Checks each query message for maintenance event types against the three rows from
 * DadosModuloEvento.Manutencao. Every message goes through the shared BancoDados fixture, and the
 * test compares either the returned record or its JSON text. xUnit builds the fixture once for the
 * class and hands it to the constructor, which loads the rows before the single test runs.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoManutencao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoManutencao.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloEvento
{
    public sealed class TiposEventoManutencaoTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public TiposEventoManutencaoTestes(BancoDados banco)
        {
            this.banco = banco;
            // xUnit runs the constructor before every test method, so a second Fact in this class
            // would send the same script to the shared fixture again.
            banco.Executar(DadosModuloEvento.Manutencao);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            Assert.Equal(new TipoEventoManutencao(2, "Corretiva"), await banco.Enviar<ObterTipoEventoManutencao, TipoEventoManutencao>(new ObterTipoEventoManutencao(2)));
            Assert.Null(await banco.Enviar<ObterTipoEventoManutencao, TipoEventoManutencao>(new ObterTipoEventoManutencao(9)));
            // The full listing comes back in identity order, 1 to 3. A page size of 10 is larger
            // than the 3 rows, so the first page holds them all.
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"Identidade":1,"Nome":"Preventiva"},{"Identidade":2,"Nome":"Corretiva"},{"Identidade":3,"Nome":"Preditiva"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasTiposEventoManutencao, PaginaResultado<TipoEventoManutencao>>(new ObterTodasTiposEventoManutencao(1, 10))));
            // Page 3 of size 2 would start after (3 - 1) × 2 = 4 rows, past the 3 that exist, so
            // Itens is empty while Total still reports 3.
            Assert.Equal("""
                {"Pagina":3,"Total":3,"Itens":[]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasTiposEventoManutencao, PaginaResultado<TipoEventoManutencao>>(new ObterTodasTiposEventoManutencao(3, 2))));
            // The names query sorts by name instead, so Corretiva, Preditiva and Preventiva come
            // out as 2, 3, 1.
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"Identidade":2,"Nome":"Corretiva"},{"Identidade":3,"Nome":"Preditiva"},{"Identidade":1,"Nome":"Preventiva"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesTiposEventoManutencao, PaginaResultado<NomeTipoEventoManutencao>>(new ObterTodosNomesTiposEventoManutencao(1, 10))));
            Assert.Equal(3, await banco.Enviar<ContarNumeroTiposEventoManutencao, long>(new ContarNumeroTiposEventoManutencao()));
            // Types 1 and 3 give the records (1, 2) and (3, 0), so an unreferenced type still gets
            // a record with a zero figure; only the unknown id 9 yields null.
            Assert.Equal(new SomaReferenciasTipoEventoManutencao(1, 2), await banco.Enviar<ObterSomaReferenciasTipoEventoManutencao, SomaReferenciasTipoEventoManutencao>(new ObterSomaReferenciasTipoEventoManutencao(1)));
            Assert.Equal(new SomaReferenciasTipoEventoManutencao(3, 0), await banco.Enviar<ObterSomaReferenciasTipoEventoManutencao, SomaReferenciasTipoEventoManutencao>(new ObterSomaReferenciasTipoEventoManutencao(3)));
            Assert.Null(await banco.Enviar<ObterSomaReferenciasTipoEventoManutencao, SomaReferenciasTipoEventoManutencao>(new ObterSomaReferenciasTipoEventoManutencao(9)));
        }
    }
}
