/*
 * Checks each query message for occupation event types against the three rows from
 * DadosModuloEvento.Ocupacao, through the shared BancoDados fixture. Unlike the other event types,
 * each row also carries a classification, whose enum comes from the Estrutura messages namespace.
 * Single lookups are compared as records, and listings are compared as JSON text.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoOcupacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoOcupacao.Dados;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloEvento.TiposEventoOcupacao;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloEvento
{
    public sealed class TiposEventoOcupacaoTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public TiposEventoOcupacaoTestes(BancoDados banco)
        {
            this.banco = banco;
            // xUnit runs this before each test method, so every Fact added here would send the
            // Ocupacao script to the same shared fixture again.
            banco.Executar(DadosModuloEvento.Ocupacao);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            // Improdutivo is the classification that the listing below writes as 1 for Parada,
            // because the JSON shows the enum as its number rather than its name.
            Assert.Equal(new TipoEventoOcupacao(2, "Parada", ClassificacaoTipoEventoOcupacao.Improdutivo), await banco.Enviar<ObterTipoEventoOcupacao, TipoEventoOcupacao>(new ObterTipoEventoOcupacao(2)));
            Assert.Null(await banco.Enviar<ObterTipoEventoOcupacao, TipoEventoOcupacao>(new ObterTipoEventoOcupacao(9)));
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"Identidade":1,"Nome":"Trabalho","Classificacao":0},{"Identidade":2,"Nome":"Parada","Classificacao":1},{"Identidade":3,"Nome":"Deslocamento","Classificacao":2}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasTiposEventoOcupacao, PaginaResultado<TipoEventoOcupacao>>(new ObterTodasTiposEventoOcupacao(1, 10))));
            // Page 3 of size 2 starts after 4 rows, more than the 3 present, so only the total
            // survives.
            Assert.Equal("""
                {"Pagina":3,"Total":3,"Itens":[]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasTiposEventoOcupacao, PaginaResultado<TipoEventoOcupacao>>(new ObterTodasTiposEventoOcupacao(3, 2))));
            // Sorting by name reverses the identity order here: Deslocamento 3, Parada 2, Trabalho
            // 1. The name rows leave out Classificacao.
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"Identidade":3,"Nome":"Deslocamento"},{"Identidade":2,"Nome":"Parada"},{"Identidade":1,"Nome":"Trabalho"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesTiposEventoOcupacao, PaginaResultado<NomeTipoEventoOcupacao>>(new ObterTodosNomesTiposEventoOcupacao(1, 10))));
            Assert.Equal(3, await banco.Enviar<ContarNumeroTiposEventoOcupacao, long>(new ContarNumeroTiposEventoOcupacao()));
            // The second value is what separates type 1 (2) from type 3 (0). Both are still
            // answered with a record, while the unknown id 9 below gets null.
            Assert.Equal(new SomaReferenciasTipoEventoOcupacao(1, 2), await banco.Enviar<ObterSomaReferenciasTipoEventoOcupacao, SomaReferenciasTipoEventoOcupacao>(new ObterSomaReferenciasTipoEventoOcupacao(1)));
            Assert.Equal(new SomaReferenciasTipoEventoOcupacao(3, 0), await banco.Enviar<ObterSomaReferenciasTipoEventoOcupacao, SomaReferenciasTipoEventoOcupacao>(new ObterSomaReferenciasTipoEventoOcupacao(3)));
            Assert.Null(await banco.Enviar<ObterSomaReferenciasTipoEventoOcupacao, SomaReferenciasTipoEventoOcupacao>(new ObterSomaReferenciasTipoEventoOcupacao(9)));
        }
    }
}
