/*
 * Checks the implement-type query messages against the shared activity rows: single lookup,
 * paging, name listing, count and reference totals, each compared as JSON.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloAtividade
{
    public sealed class TiposImplementoTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public TiposImplementoTestes(BancoDados banco)
        {
            this.banco = banco;
            // Runs before each test method, against the fixture instance that the class shares.
            banco.Executar(DadosModuloAtividade.Linhas);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            // Type 1 carries its implement checklist nested as an identity and a name.
            Assert.Equal("""
                {"Identidade":1,"Nome":"Grade","ChecklistImplemento":{"Identidade":1,"Nome":"Checklist de grades"}}
                """, BancoDados.Json(await banco.Enviar<ObterTipoImplemento, TipoImplemento>(new ObterTipoImplemento(1))));
            Assert.Null(await banco.Enviar<ObterTipoImplemento, TipoImplemento>(new ObterTipoImplemento(9)));
            // Page 2 of size 1 is type 2, which has no checklist, so the checklist serializes as
            // null rather than being left out.
            Assert.Equal("""
                {"Pagina":2,"Total":3,"Itens":[{"Identidade":2,"Nome":"Pulverizador","ChecklistImplemento":null}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosTiposImplemento, PaginaResultado<TipoImplemento>>(new ObterTodosTiposImplemento(2, 1))));
            // Names are sorted alphabetically, so Plantadeira (3) comes before Pulverizador (2).
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"Identidade":1,"Nome":"Grade"},{"Identidade":3,"Nome":"Plantadeira"},{"Identidade":2,"Nome":"Pulverizador"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesTiposImplemento, PaginaResultado<NomeTipoImplemento>>(new ObterTodosNomesTiposImplemento(1, 10))));
            Assert.Equal(3, await banco.Enviar<ContarNumeroTiposImplemento, long>(new ContarNumeroTiposImplemento()));
            // The single implement-type/activity pair counted here is the pair (1, 12) that the
            // pair tests read from the same rows.
            Assert.Equal("""
                {"Identidade":1,"NumeroImplementos":2,"NumeroTiposImplementoAtividade":1}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasTipoImplemento, SomaReferenciasTipoImplemento>(new ObterSomaReferenciasTipoImplemento(1))));
        }
    }
}
