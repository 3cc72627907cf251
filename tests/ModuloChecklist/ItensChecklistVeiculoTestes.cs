/*
 * Checks the vehicle-checklist-item query messages against the checklist rows, including the
 * listing filtered by parent checklist. Results are compared as JSON.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistVeiculo;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistVeiculo.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloChecklist
{
    public sealed class ItensChecklistVeiculoTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public ItensChecklistVeiculoTestes(BancoDados banco)
        {
            this.banco = banco;
            // In these rows, item 1 belongs to checklist 1 (Trator) and items 2 and 3 belong to
            // checklist 2 (Caminhão).
            banco.Executar(DadosChecklist.Checklists);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            // Item 3 is read with its parent checklist 2 nested as an identity and a name.
            Assert.Equal("""
                {"Identidade":3,"ChecklistVeiculo":{"Identidade":2,"Nome":"Caminhão"},"Nome":"Freios"}
                """, BancoDados.Json(await banco.Enviar<ObterItemChecklistVeiculo, ItemChecklistVeiculo>(new ObterItemChecklistVeiculo(3))));
            // Item 9 has no row, so null comes back.
            Assert.Null(await banco.Enviar<ObterItemChecklistVeiculo, ItemChecklistVeiculo>(new ObterItemChecklistVeiculo(9)));
            // The unfiltered listing keeps identity order across both checklists, with Total 3.
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"Identidade":1,"ChecklistVeiculo":{"Identidade":1,"Nome":"Trator"},"Nome":"Luzes"},{"Identidade":2,"ChecklistVeiculo":{"Identidade":2,"Nome":"Caminhão"},"Nome":"Pneus"},{"Identidade":3,"ChecklistVeiculo":{"Identidade":2,"Nome":"Caminhão"},"Nome":"Freios"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosItensChecklistVeiculo, PaginaResultado<ItemChecklistVeiculo>>(new ObterTodosItensChecklistVeiculo(1, 10))));
            // The arguments are checklist identity, page and page size. Checklist 2 gives items 2
            // and 3 with Total 2, which counts only that checklist's items.
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"Identidade":2,"ChecklistVeiculo":{"Identidade":2,"Nome":"Caminhão"},"Nome":"Pneus"},{"Identidade":3,"ChecklistVeiculo":{"Identidade":2,"Nome":"Caminhão"},"Nome":"Freios"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosItensChecklistVeiculoPorChecklistVeiculo, PaginaResultado<ItemChecklistVeiculo>>(new ObterTodosItensChecklistVeiculoPorChecklistVeiculo(2, 1, 10))));
            // Checklist 1 gives only item 1, with Total 1.
            Assert.Equal("""
                {"Pagina":1,"Total":1,"Itens":[{"Identidade":1,"ChecklistVeiculo":{"Identidade":1,"Nome":"Trator"},"Nome":"Luzes"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosItensChecklistVeiculoPorChecklistVeiculo, PaginaResultado<ItemChecklistVeiculo>>(new ObterTodosItensChecklistVeiculoPorChecklistVeiculo(1, 1, 10))));
            // The name listing sorts alphabetically as Freios, Luzes, Pneus, which gives
            // identities 3, 1, 2.
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"Identidade":3,"Nome":"Freios"},{"Identidade":1,"Nome":"Luzes"},{"Identidade":2,"Nome":"Pneus"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesItensChecklistVeiculo, PaginaResultado<NomeItemChecklistVeiculo>>(new ObterTodosNomesItensChecklistVeiculo(1, 10))));
            Assert.Equal(3, await banco.Enviar<ContarNumeroItensChecklistVeiculo, long>(new ContarNumeroItensChecklistVeiculo()));
            // An item's reference totals contain just its identity.
            Assert.Equal("""
                {"Identidade":3}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasItemChecklistVeiculo, SomaReferenciasItemChecklistVeiculo>(new ObterSomaReferenciasItemChecklistVeiculo(3))));
        }
    }
}
