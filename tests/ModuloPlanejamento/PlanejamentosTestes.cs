/*
 * Runs each planning query message against the shared seeded database and compares every reply as
 * exact JSON. A planning is expected with its people in charge. The name-only listing is used to
 * check paging, including a page past the last row.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloPlanejamento
{
    public sealed class PlanejamentosTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public PlanejamentosTestes(BancoDados banco)
        {
            this.banco = banco;
            // The person rows must be loaded here, because each planning reply nests its people in
            // charge with identity, name and email.
            banco.Executar(Dados.Pessoas + DadosModuloPlanejamento.Planejamentos);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            Assert.Equal("""
                {"Identidade":1,"Nome":"Safra 2026","Responsaveis":[{"Identidade":1,"Nome":"Ana","Email":"ana@x.com"},{"Identidade":3,"Nome":"Carla","Email":"carla@x.com"}]}
                """, BancoDados.Json(await banco.Enviar<ObterPlanejamento, Planejamento>(new ObterPlanejamento(1))));
            // An unseeded identity produces a null reply.
            Assert.Null(await banco.Enviar<ObterPlanejamento, Planejamento>(new ObterPlanejamento(9)));
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"Identidade":1,"Nome":"Safra 2026","Responsaveis":[{"Identidade":1,"Nome":"Ana","Email":"ana@x.com"},{"Identidade":3,"Nome":"Carla","Email":"carla@x.com"}]},{"Identidade":2,"Nome":"Safra 2027","Responsaveis":[{"Identidade":3,"Nome":"Carla","Email":"carla@x.com"}]}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosPlanejamentos, PaginaResultado<Planejamento>>(new ObterTodosPlanejamentos(1, 10))));
            // Worked example: page 2 with size 1 skips the first planning and returns only the
            // second. Name listings carry only identity and name.
            Assert.Equal("""
                {"Pagina":2,"Total":2,"Itens":[{"Identidade":2,"Nome":"Safra 2027"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesPlanejamentos, PaginaResultado<NomePlanejamento>>(new ObterTodosNomesPlanejamentos(2, 1))));
            // Page 3 with size 1 starts after both rows. The reply is an empty Itens array, with
            // Total still 2 and Pagina echoing the requested 3.
            Assert.Equal("""
                {"Pagina":3,"Total":2,"Itens":[]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesPlanejamentos, PaginaResultado<NomePlanejamento>>(new ObterTodosNomesPlanejamentos(3, 1))));
            Assert.Equal(2, await banco.Enviar<ContarNumeroPlanejamentos, long>(new ContarNumeroPlanejamentos()));
            // These counts match the other tests: planning 1 owns micro-plannings 1 and 2, and
            // work fronts 1 and 2 are both linked to it.
            Assert.Equal("""
                {"Identidade":1,"NumeroResponsaveis":2,"NumeroMicroPlanejamentos":2,"NumeroContratosEstrategicos":0,"NumeroFrentesTrabalhoPlanejamento":2}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasPlanejamento, SomaReferenciasPlanejamento>(new ObterSomaReferenciasPlanejamento(1))));
        }
    }
}
