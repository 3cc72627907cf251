/*
 * Checks the vehicle-checklist query messages against the checklist rows, comparing the lookup,
 * both listings, the count and the reference totals as JSON.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsVeiculo;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsVeiculo.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloChecklist
{
    public sealed class ChecklistsVeiculoTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public ChecklistsVeiculoTestes(BancoDados banco)
        {
            this.banco = banco;
            banco.Executar(DadosChecklist.Checklists);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            // The expected text keeps the ã in Caminhão unescaped, so the Json helper's output
            // must not escape that character.
            Assert.Equal("""
                {"Identidade":2,"Nome":"Caminhão"}
                """, BancoDados.Json(await banco.Enviar<ObterChecklistVeiculo, ChecklistVeiculo>(new ObterChecklistVeiculo(2))));
            // Identity 9 has no row, so null comes back.
            Assert.Null(await banco.Enviar<ObterChecklistVeiculo, ChecklistVeiculo>(new ObterChecklistVeiculo(9)));
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"Identidade":1,"Nome":"Trator"},{"Identidade":2,"Nome":"Caminhão"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosChecklistsVeiculo, PaginaResultado<ChecklistVeiculo>>(new ObterTodosChecklistsVeiculo(1, 10))));
            // Sorting by name puts Caminhão (2) before Trator (1), the reverse of the identity
            // order in the listing above.
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"Identidade":2,"Nome":"Caminhão"},{"Identidade":1,"Nome":"Trator"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesChecklistsVeiculo, PaginaResultado<NomeChecklistVeiculo>>(new ObterTodosNomesChecklistsVeiculo(1, 10))));
            Assert.Equal(2, await banco.Enviar<ContarNumeroChecklistsVeiculo, long>(new ContarNumeroChecklistsVeiculo()));
            // Both fleets and items 2 and 3 point to checklist 2, which gives 2 fleets and 2
            // items.
            Assert.Equal("""
                {"Identidade":2,"NumeroFrotas":2,"NumeroItensChecklistVeiculo":2}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasChecklistVeiculo, SomaReferenciasChecklistVeiculo>(new ObterSomaReferenciasChecklistVeiculo(2))));
        }
    }
}
