/*
 * Exercises the query messages for work-front to planning links against the shared seeded
 * database. Each result is checked as serialized JSON, with one assertion per message kind: a hit,
 * a miss, the listing, the count and the reference summary. Unlike the micro-planning and
 * service-order link families, the nested side here is a bare planning with identity and name
 * only.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloPlanejamento
{
    public sealed class FrentesTrabalhoPlanejamentoTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public FrentesTrabalhoPlanejamentoTestes(BancoDados banco)
        {
            this.banco = banco;
            // The same two seed scripts used by the other planning tests are run here. The link
            // rows asserted below come from the planning script.
            banco.Executar(Dados.Pessoas + DadosModuloPlanejamento.Planejamentos);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            Assert.Equal("""
                {"FrenteTrabalho":{"Identidade":2,"Nome":"Sul"},"Planejamento":{"Identidade":2,"Nome":"Safra 2027"}}
                """, BancoDados.Json(await banco.Enviar<ObterFrenteTrabalhoPlanejamento, FrenteTrabalhoPlanejamento>(new ObterFrenteTrabalhoPlanejamento(2, 2))));
            // Work front 1 is linked only to planning 1, so the pair (1, 2) finds nothing even
            // though both rows exist.
            Assert.Null(await banco.Enviar<ObterFrenteTrabalhoPlanejamento, FrenteTrabalhoPlanejamento>(new ObterFrenteTrabalhoPlanejamento(1, 2)));
            // Three link rows exist because work front 2 is linked to both plannings. The order is
            // by work front and then by planning: (1,1), (2,1), (2,2).
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"FrenteTrabalho":{"Identidade":1,"Nome":"Norte"},"Planejamento":{"Identidade":1,"Nome":"Safra 2026"}},{"FrenteTrabalho":{"Identidade":2,"Nome":"Sul"},"Planejamento":{"Identidade":1,"Nome":"Safra 2026"}},{"FrenteTrabalho":{"Identidade":2,"Nome":"Sul"},"Planejamento":{"Identidade":2,"Nome":"Safra 2027"}}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasFrentesTrabalhoPlanejamento, PaginaResultado<FrenteTrabalhoPlanejamento>>(new ObterTodasFrentesTrabalhoPlanejamento(1, 10))));
            Assert.Equal(3, await banco.Enviar<ContarNumeroFrentesTrabalhoPlanejamento, long>(new ContarNumeroFrentesTrabalhoPlanejamento()));
            // Only the requested pair is echoed back; link rows expose no counts of their own.
            Assert.Equal("""
                {"IdentidadeFrenteTrabalho":2,"IdentidadePlanejamento":2}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasFrenteTrabalhoPlanejamento, SomaReferenciasFrenteTrabalhoPlanejamento>(new ObterSomaReferenciasFrenteTrabalhoPlanejamento(2, 2))));
        }
    }
}
