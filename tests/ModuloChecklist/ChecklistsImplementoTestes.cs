/*
 * Checks the implement-checklist query messages against the checklist rows: lookup, full and name
 * listings, count and reference totals, compared as JSON.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloChecklist
{
    public sealed class ChecklistsImplementoTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public ChecklistsImplementoTestes(BancoDados banco)
        {
            this.banco = banco;
            // These rows insert two implement checklists, three items and one implement type,
            // along with the vehicle rows that the sibling tests use.
            banco.Executar(DadosChecklist.Checklists);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            Assert.Equal("""
                {"Identidade":1,"Nome":"Pulverizador"}
                """, BancoDados.Json(await banco.Enviar<ObterChecklistImplemento, ChecklistImplemento>(new ObterChecklistImplemento(1))));
            // Identity 9 has no row, so the reply is null.
            Assert.Null(await banco.Enviar<ObterChecklistImplemento, ChecklistImplemento>(new ObterChecklistImplemento(9)));
            // The full listing keeps identity order, 1 then 2.
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"Identidade":1,"Nome":"Pulverizador"},{"Identidade":2,"Nome":"Plantadeira"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosChecklistsImplemento, PaginaResultado<ChecklistImplemento>>(new ObterTodosChecklistsImplemento(1, 10))));
            // The name listing sorts by name instead, which puts Plantadeira (2) before
            // Pulverizador (1).
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"Identidade":2,"Nome":"Plantadeira"},{"Identidade":1,"Nome":"Pulverizador"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesChecklistsImplemento, PaginaResultado<NomeChecklistImplemento>>(new ObterTodosNomesChecklistsImplemento(1, 10))));
            Assert.Equal(2, await banco.Enviar<ContarNumeroChecklistsImplemento, long>(new ContarNumeroChecklistsImplemento()));
            // Checklist 1 has items 1 and 2 and is referenced by implement type 1, which gives 2
            // items and 1 type.
            Assert.Equal("""
                {"Identidade":1,"NumeroItensChecklistImplemento":2,"NumeroTiposImplemento":1}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasChecklistImplemento, SomaReferenciasChecklistImplemento>(new ObterSomaReferenciasChecklistImplemento(1))));
        }
    }
}
