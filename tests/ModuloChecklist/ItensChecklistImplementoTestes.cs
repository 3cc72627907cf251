/*
 * Checks the implement-checklist-item query messages against the checklist rows, including a
 * listing filtered by parent checklist. Every item carries its checklist nested as an identity and
 * a name, and results are compared as JSON.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistImplemento;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistImplemento.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloChecklist
{
    public sealed class ItensChecklistImplementoTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public ItensChecklistImplementoTestes(BancoDados banco)
        {
            this.banco = banco;
            // In these rows, items 1 and 2 belong to checklist 1 and item 3 belongs to checklist
            // 2.
            banco.Executar(DadosChecklist.Checklists);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            Assert.Equal("""
                {"Identidade":2,"ChecklistImplemento":{"Identidade":1,"Nome":"Pulverizador"},"Nome":"Mangueiras"}
                """, BancoDados.Json(await banco.Enviar<ObterItemChecklistImplemento, ItemChecklistImplemento>(new ObterItemChecklistImplemento(2))));
            // Item 9 does not exist, so the lookup yields null.
            Assert.Null(await banco.Enviar<ObterItemChecklistImplemento, ItemChecklistImplemento>(new ObterItemChecklistImplemento(9)));
            // The unfiltered listing returns all three items in identity order, each with its own
            // parent checklist.
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"Identidade":1,"ChecklistImplemento":{"Identidade":1,"Nome":"Pulverizador"},"Nome":"Bicos"},{"Identidade":2,"ChecklistImplemento":{"Identidade":1,"Nome":"Pulverizador"},"Nome":"Mangueiras"},{"Identidade":3,"ChecklistImplemento":{"Identidade":2,"Nome":"Plantadeira"},"Nome":"Discos"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosItensChecklistImplemento, PaginaResultado<ItemChecklistImplemento>>(new ObterTodosItensChecklistImplemento(1, 10))));
            // The filtered message takes the checklist identity first, then the page and the page
            // size. For checklist 1, Total is 2 because it counts only the matching items, not all
            // three.
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"Identidade":1,"ChecklistImplemento":{"Identidade":1,"Nome":"Pulverizador"},"Nome":"Bicos"},{"Identidade":2,"ChecklistImplemento":{"Identidade":1,"Nome":"Pulverizador"},"Nome":"Mangueiras"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosItensChecklistImplementoPorChecklistImplemento, PaginaResultado<ItemChecklistImplemento>>(new ObterTodosItensChecklistImplementoPorChecklistImplemento(1, 1, 10))));
            // Checklist 2 yields just item 3, so the filter narrows both Itens and Total.
            Assert.Equal("""
                {"Pagina":1,"Total":1,"Itens":[{"Identidade":3,"ChecklistImplemento":{"Identidade":2,"Nome":"Plantadeira"},"Nome":"Discos"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosItensChecklistImplementoPorChecklistImplemento, PaginaResultado<ItemChecklistImplemento>>(new ObterTodosItensChecklistImplementoPorChecklistImplemento(2, 1, 10))));
            // Names sort alphabetically as Bicos, Discos, Mangueiras, so item 3 moves between
            // items 1 and 2.
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"Identidade":1,"Nome":"Bicos"},{"Identidade":3,"Nome":"Discos"},{"Identidade":2,"Nome":"Mangueiras"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesItensChecklistImplemento, PaginaResultado<NomeItemChecklistImplemento>>(new ObterTodosNomesItensChecklistImplemento(1, 10))));
            Assert.Equal(3, await banco.Enviar<ContarNumeroItensChecklistImplemento, long>(new ContarNumeroItensChecklistImplemento()));
            // An item's reference totals hold only its identity, with no counts.
            Assert.Equal("""
                {"Identidade":2}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasItemChecklistImplemento, SomaReferenciasItemChecklistImplemento>(new ObterSomaReferenciasItemChecklistImplemento(2))));
        }
    }
}
