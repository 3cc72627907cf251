/*
 * Covers every query message for micro-plannings over the seeded planning data. These are lookup
 * by identity, full listing, a listing filtered by planning, a name-only listing, the count and
 * the reference summary. Each reply is serialized through BancoDados.Json and matched against
 * exact JSON. Null and empty cases are checked as well: an absent short name serializes as null
 * and a micro-planning without people in charge gets an empty Responsaveis array.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.MicroPlanejamentos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloPlanejamento
{
    public sealed class MicroPlanejamentosTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public MicroPlanejamentosTestes(BancoDados banco)
        {
            this.banco = banco;
            // Person rows are needed because the expected replies list people in charge, with
            // identity, name and email.
            banco.Executar(Dados.Pessoas + DadosModuloPlanejamento.Planejamentos);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            Assert.Equal("""
                {"Planejamento":{"Identidade":2,"Nome":"Safra 2027"},"Identidade":3,"Nome":"Entressafra","NomeCurto":"ES","Responsaveis":[{"Identidade":3,"Nome":"Carla","Email":"carla@x.com"}]}
                """, BancoDados.Json(await banco.Enviar<ObterMicroPlanejamento, MicroPlanejamento>(new ObterMicroPlanejamento(3))));
            // Identity 9 is not in the seed, so the single lookup answers null instead of
            // throwing.
            Assert.Null(await banco.Enviar<ObterMicroPlanejamento, MicroPlanejamento>(new ObterMicroPlanejamento(9)));
            // Micro-planning 2 shows both empty cases: NomeCurto comes back as JSON null, and
            // Responsaveis is an empty array rather than missing or null.
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"Planejamento":{"Identidade":1,"Nome":"Safra 2026"},"Identidade":1,"Nome":"Talhões norte","NomeCurto":"TN","Responsaveis":[{"Identidade":1,"Nome":"Ana","Email":"ana@x.com"}]},{"Planejamento":{"Identidade":1,"Nome":"Safra 2026"},"Identidade":2,"Nome":"Talhões sul","NomeCurto":null,"Responsaveis":[]},{"Planejamento":{"Identidade":2,"Nome":"Safra 2027"},"Identidade":3,"Nome":"Entressafra","NomeCurto":"ES","Responsaveis":[{"Identidade":3,"Nome":"Carla","Email":"carla@x.com"}]}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosMicroPlanejamentos, PaginaResultado<MicroPlanejamento>>(new ObterTodosMicroPlanejamentos(1, 10))));
            // The first constructor argument is the planning filter, followed by page and page
            // size. Planning 2 owns only micro-planning 3, so Total is 1.
            Assert.Equal("""
                {"Pagina":1,"Total":1,"Itens":[{"Planejamento":{"Identidade":2,"Nome":"Safra 2027"},"Identidade":3,"Nome":"Entressafra","NomeCurto":"ES","Responsaveis":[{"Identidade":3,"Nome":"Carla","Email":"carla@x.com"}]}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosMicroPlanejamentosPorPlanejamento, PaginaResultado<MicroPlanejamento>>(new ObterTodosMicroPlanejamentosPorPlanejamento(2, 1, 10))));
            // Worked example: planning 1 owns micro-plannings 1 and 2. Page 2 with size 1 skips
            // one row and returns only micro-planning 2. Total stays 2 because it counts every
            // match, not the rows on the page.
            Assert.Equal("""
                {"Pagina":2,"Total":2,"Itens":[{"Planejamento":{"Identidade":1,"Nome":"Safra 2026"},"Identidade":2,"Nome":"Talhões sul","NomeCurto":null,"Responsaveis":[]}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosMicroPlanejamentosPorPlanejamento, PaginaResultado<MicroPlanejamento>>(new ObterTodosMicroPlanejamentosPorPlanejamento(1, 2, 1))));
            // The name listing is ordered by Nome, not by identity, which is why identity 3 comes
            // first.
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"Identidade":3,"Nome":"Entressafra"},{"Identidade":1,"Nome":"Talhões norte"},{"Identidade":2,"Nome":"Talhões sul"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesMicroPlanejamentos, PaginaResultado<NomeMicroPlanejamento>>(new ObterTodosNomesMicroPlanejamentos(1, 10))));
            Assert.Equal(3, await banco.Enviar<ContarNumeroMicroPlanejamentos, long>(new ContarNumeroMicroPlanejamentos()));
            // The two service orders agree with the OrdensServico test, where micro-planning 1
            // owns orders 1 and 2. The one work-front link agrees with the work-front link
            // listing.
            Assert.Equal("""
                {"Identidade":1,"NumeroResponsaveis":1,"NumeroOrdensServico":2,"NumeroContratosTaticos":0,"NumeroFrentesTrabalhoMicroPlanejamento":1}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasMicroPlanejamento, SomaReferenciasMicroPlanejamento>(new ObterSomaReferenciasMicroPlanejamento(1))));
        }
    }
}
