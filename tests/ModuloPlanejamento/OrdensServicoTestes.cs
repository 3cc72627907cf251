/*
 * Checks each service-order query message against the seeded planning data. Each order is expected
 * with its micro-planning and planning, its short name, its creation time and its people in
 * charge. The tests cover paging on the full listing, filtering by micro-planning including a
 * filter with no matches, the name-only listing, the count and the reference summary. Each reply
 * is serialized through BancoDados.Json and compared as exact JSON.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloPlanejamento
{
    public sealed class OrdensServicoTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public OrdensServicoTestes(BancoDados banco)
        {
            this.banco = banco;
            // The planning seed script supplies the service orders as well as the plannings and
            // micro-plannings they hang under.
            banco.Executar(Dados.Pessoas + DadosModuloPlanejamento.Planejamentos);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            // Order 3 has two people in charge, listed in ascending identity order.
            Assert.Equal("""
                {"MicroPlanejamento":{"Planejamento":{"Identidade":2,"Nome":"Safra 2027"},"Identidade":3,"Nome":"Entressafra"},"Identidade":3,"Nome":"Adubação","NomeCurto":"AD","DataCriacao":"2026-01-03T00:00:00Z","Responsaveis":[{"Identidade":1,"Nome":"Ana","Email":"ana@x.com"},{"Identidade":3,"Nome":"Carla","Email":"carla@x.com"}]}
                """, BancoDados.Json(await banco.Enviar<ObterOrdemServico, OrdemServico>(new ObterOrdemServico(3))));
            // Identity 9 is not seeded, so the lookup yields null.
            Assert.Null(await banco.Enviar<ObterOrdemServico, OrdemServico>(new ObterOrdemServico(9)));
            // Worked example: page 2 with size 1 skips order 1 and returns only order 2. Total
            // still reports all 3 orders.
            Assert.Equal("""
                {"Pagina":2,"Total":3,"Itens":[{"MicroPlanejamento":{"Planejamento":{"Identidade":1,"Nome":"Safra 2026"},"Identidade":1,"Nome":"Talhões norte"},"Identidade":2,"Nome":"Colheita","NomeCurto":null,"DataCriacao":"2026-01-02T00:00:00Z","Responsaveis":[]}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasOrdensServico, PaginaResultado<OrdemServico>>(new ObterTodasOrdensServico(2, 1))));
            // The first argument filters by micro-planning 1, which owns orders 1 and 2. Order 2
            // has no short name and no people in charge, so it shows null and an empty array.
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"MicroPlanejamento":{"Planejamento":{"Identidade":1,"Nome":"Safra 2026"},"Identidade":1,"Nome":"Talhões norte"},"Identidade":1,"Nome":"Plantio de soja","NomeCurto":"PS","DataCriacao":"2026-01-01T00:00:00Z","Responsaveis":[{"Identidade":3,"Nome":"Carla","Email":"carla@x.com"}]},{"MicroPlanejamento":{"Planejamento":{"Identidade":1,"Nome":"Safra 2026"},"Identidade":1,"Nome":"Talhões norte"},"Identidade":2,"Nome":"Colheita","NomeCurto":null,"DataCriacao":"2026-01-02T00:00:00Z","Responsaveis":[]}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasOrdensServicoPorMicroPlanejamento, PaginaResultado<OrdemServico>>(new ObterTodasOrdensServicoPorMicroPlanejamento(1, 1, 10))));
            // Micro-planning 2 has no orders. The reply is still a page object, with Total 0 and
            // an empty Itens array rather than null.
            Assert.Equal("""
                {"Pagina":1,"Total":0,"Itens":[]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasOrdensServicoPorMicroPlanejamento, PaginaResultado<OrdemServico>>(new ObterTodasOrdensServicoPorMicroPlanejamento(2, 1, 10))));
            // The name listing is sorted alphabetically by Nome, so the identities come out as 3,
            // 2, 1.
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"Identidade":3,"Nome":"Adubação"},{"Identidade":2,"Nome":"Colheita"},{"Identidade":1,"Nome":"Plantio de soja"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesOrdensServico, PaginaResultado<NomeOrdemServico>>(new ObterTodosNomesOrdensServico(1, 10))));
            Assert.Equal(3, await banco.Enviar<ContarNumeroOrdensServico, long>(new ContarNumeroOrdensServico()));
            // The single work-front link matches the work-front link test, where order 3 is linked
            // to work front 2. No operational contracts reference it.
            Assert.Equal("""
                {"Identidade":3,"NumeroResponsaveis":2,"NumeroContratosOperacionais":0,"NumeroFrentesTrabalhoOrdemServico":1}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasOrdemServico, SomaReferenciasOrdemServico>(new ObterSomaReferenciasOrdemServico(3))));
        }
    }
}
