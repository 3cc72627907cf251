/*
 * Runs each query message for the link between work fronts and service orders against the seeded
 * planning data. Every reply is compared as exact JSON. A service order is expected three levels
 * deep: the order, its micro-planning, then that micro-planning's planning. The BancoDados fixture
 * is filled by the constructor before the single test sends its messages through Enviar.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloPlanejamento
{
    public sealed class FrentesTrabalhoOrdemServicoTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public FrentesTrabalhoOrdemServicoTestes(BancoDados banco)
        {
            this.banco = banco;
            // Executes the person and planning seed scripts as one batch into the shared fixture
            // database. This happens on each construction of the class, which xUnit does once per
            // test method.
            banco.Executar(Dados.Pessoas + DadosModuloPlanejamento.Planejamentos);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            Assert.Equal("""
                {"FrenteTrabalho":{"Identidade":2,"Nome":"Sul"},"OrdemServico":{"MicroPlanejamento":{"Planejamento":{"Identidade":2,"Nome":"Safra 2027"},"Identidade":3,"Nome":"Entressafra"},"Identidade":3,"Nome":"Adubação"}}
                """, BancoDados.Json(await banco.Enviar<ObterFrenteTrabalhoOrdemServico, FrenteTrabalhoOrdemServico>(new ObterFrenteTrabalhoOrdemServico(2, 3))));
            // Both keys exist on their own, but work front 1 is linked only to service order 1.
            // The pair (1, 3) therefore matches no link row and the reply is null.
            Assert.Null(await banco.Enviar<ObterFrenteTrabalhoOrdemServico, FrenteTrabalhoOrdemServico>(new ObterFrenteTrabalhoOrdemServico(1, 3)));
            // With page 1 and size 10, both link rows fit on one page. They come back ordered by
            // work front, and each one embeds the full order, micro-planning and planning chain.
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"FrenteTrabalho":{"Identidade":1,"Nome":"Norte"},"OrdemServico":{"MicroPlanejamento":{"Planejamento":{"Identidade":1,"Nome":"Safra 2026"},"Identidade":1,"Nome":"Talhões norte"},"Identidade":1,"Nome":"Plantio de soja"}},{"FrenteTrabalho":{"Identidade":2,"Nome":"Sul"},"OrdemServico":{"MicroPlanejamento":{"Planejamento":{"Identidade":2,"Nome":"Safra 2027"},"Identidade":3,"Nome":"Entressafra"},"Identidade":3,"Nome":"Adubação"}}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasFrentesTrabalhoOrdemServico, PaginaResultado<FrenteTrabalhoOrdemServico>>(new ObterTodasFrentesTrabalhoOrdemServico(1, 10))));
            // This count must agree with the Total in the listing above, since both read the same
            // link rows.
            Assert.Equal(2, await banco.Enviar<ContarNumeroFrentesTrabalhoOrdemServico, long>(new ContarNumeroFrentesTrabalhoOrdemServico()));
            // For link rows, the summary reply holds only the requested key pair and has no
            // reference counters.
            Assert.Equal("""
                {"IdentidadeFrenteTrabalho":2,"IdentidadeOrdemServico":3}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasFrenteTrabalhoOrdemServico, SomaReferenciasFrenteTrabalhoOrdemServico>(new ObterSomaReferenciasFrenteTrabalhoOrdemServico(2, 3))));
        }
    }
}
