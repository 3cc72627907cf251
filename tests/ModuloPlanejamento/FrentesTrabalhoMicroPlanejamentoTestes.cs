/*
 * Checks each query message for work-front to micro-planning links against one seeded database.
 * The cases are lookup by key pair, a miss, the paged listing, the count and the reference
 * summary. The xUnit class fixture gives the same BancoDados to the test instance, and the
 * constructor loads the seed script into it. Each assertion sends a message through Enviar,
 * serializes the reply with BancoDados.Json and compares it with an exact JSON string, so property
 * order and nesting are part of what is checked.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloPlanejamento
{
    public sealed class FrentesTrabalhoMicroPlanejamentoTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public FrentesTrabalhoMicroPlanejamentoTestes(BancoDados banco)
        {
            this.banco = banco;
            // Both seed scripts are joined into one SQL string and executed in a single call. The
            // constructor runs once per test method while the fixture is shared, so a second
            // [Fact] would run these inserts again against the same database.
            banco.Executar(Dados.Pessoas + DadosModuloPlanejamento.Planejamentos);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            Assert.Equal("""
                {"FrenteTrabalho":{"Identidade":2,"Nome":"Sul"},"MicroPlanejamento":{"Planejamento":{"Identidade":2,"Nome":"Safra 2027"},"Identidade":3,"Nome":"Entressafra"}}
                """, BancoDados.Json(await banco.Enviar<ObterFrenteTrabalhoMicroPlanejamento, FrenteTrabalhoMicroPlanejamento>(new ObterFrenteTrabalhoMicroPlanejamento(2, 3))));
            // Work front 1 and micro-planning 3 each exist, since both appear in the listing
            // below, but they are not linked to each other. The lookup matches the pair as a
            // whole, so the reply is null rather than a partial row.
            Assert.Null(await banco.Enviar<ObterFrenteTrabalhoMicroPlanejamento, FrenteTrabalhoMicroPlanejamento>(new ObterFrenteTrabalhoMicroPlanejamento(1, 3)));
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"FrenteTrabalho":{"Identidade":1,"Nome":"Norte"},"MicroPlanejamento":{"Planejamento":{"Identidade":1,"Nome":"Safra 2026"},"Identidade":1,"Nome":"Talhões norte"}},{"FrenteTrabalho":{"Identidade":2,"Nome":"Sul"},"MicroPlanejamento":{"Planejamento":{"Identidade":2,"Nome":"Safra 2027"},"Identidade":3,"Nome":"Entressafra"}}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasFrentesTrabalhoMicroPlanejamento, PaginaResultado<FrenteTrabalhoMicroPlanejamento>>(new ObterTodasFrentesTrabalhoMicroPlanejamento(1, 10))));
            // The count covers link rows only, so it equals the Total of 2 reported by the listing
            // above.
            Assert.Equal(2, await banco.Enviar<ContarNumeroFrentesTrabalhoMicroPlanejamento, long>(new ContarNumeroFrentesTrabalhoMicroPlanejamento()));
            // For a link row, the reference summary only echoes the two keys it was asked for and
            // carries no counters.
            Assert.Equal("""
                {"IdentidadeFrenteTrabalho":2,"IdentidadeMicroPlanejamento":3}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasFrenteTrabalhoMicroPlanejamento, SomaReferenciasFrenteTrabalhoMicroPlanejamento>(new ObterSomaReferenciasFrenteTrabalhoMicroPlanejamento(2, 3))));
        }
    }
}
