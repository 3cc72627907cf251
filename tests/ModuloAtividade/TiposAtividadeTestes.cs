/*
 * Checks, against rows seeded into the shared database fixture, that each activity-type query
 * message returns the expected record, page, name list, count or reference totals, with most
 * results compared as JSON text.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposAtividade;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposAtividade.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloAtividade
{
    public sealed class TiposAtividadeTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        /// <summary>
        /// xUnit builds a new instance for each test method, so these rows are executed before
        /// every test against the one fixture the class shares.
        /// </summary>
        public TiposAtividadeTestes(BancoDados banco)
        {
            this.banco = banco;
            banco.Executar(DadosModuloAtividade.Linhas);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            Assert.Equal("""
                {"Identidade":1,"Nome":"Preparo do solo"}
                """, BancoDados.Json(await banco.Enviar<ObterTipoAtividade, TipoAtividade>(new ObterTipoAtividade(1))));
            // An identity with no row yields null.
            Assert.Null(await banco.Enviar<ObterTipoAtividade, TipoAtividade>(new ObterTipoAtividade(9)));
            // Page 2 with page size 2 over three types skips the first two and leaves only type 3,
            // yet Total still counts all three.
            Assert.Equal("""
                {"Pagina":2,"Total":3,"Itens":[{"Identidade":3,"Nome":"Plantio"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosTiposAtividade, PaginaResultado<TipoAtividade>>(new ObterTodosTiposAtividade(2, 2))));
            // The name list is sorted by name, not by identity, so Plantio (3) comes before
            // Preparo do solo (1).
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"Identidade":3,"Nome":"Plantio"},{"Identidade":1,"Nome":"Preparo do solo"},{"Identidade":2,"Nome":"Tratos culturais"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesTiposAtividade, PaginaResultado<NomeTipoAtividade>>(new ObterTodosNomesTiposAtividade(1, 10))));
            Assert.Equal(3, await banco.Enviar<ContarNumeroTiposAtividade, long>(new ContarNumeroTiposAtividade()));
            Assert.Equal("""
                {"Identidade":1,"NumeroAtividades":2,"NumeroContratosEstrategicos":0}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasTipoAtividade, SomaReferenciasTipoAtividade>(new ObterSomaReferenciasTipoAtividade(1))));
        }
    }
}
