/*
 * Checks the queries over recipe links of operational contracts, which are keyed by recipe id,
 * order service id and operation id in that order, as the summary check shows. The rows come from
 * DadosContrato.Contratos. The nested operational contract holds its operation and order service
 * chains and its name.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ReceitasContratoOperacional;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloContrato
{
    public sealed class ReceitasContratoOperacionalTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public ReceitasContratoOperacionalTestes(BancoDados banco)
        {
            this.banco = banco;
            banco.Executar(DadosContrato.Contratos);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            // NumeroControle, Dosagem and TotalProduto are 10, 2.5 and 500, the
            // controlling_number, dosage and total_product of the (1, 1, 1) row.
            Assert.Equal("""
                {"Receita":{"Identidade":1,"Nome":"Calcário"},"ContratoOperacional":{"Operacao":{"Atividade":{"TipoAtividade":{"Identidade":1,"Nome":"Preparo"},"Identidade":1,"Nome":"Gradagem"},"Identidade":1,"Nome":"Grade pesada"},"OrdemServico":{"MicroPlanejamento":{"Planejamento":{"Identidade":1,"Nome":"Safra 2024"},"Identidade":1,"Nome":"Janeiro"},"Identidade":1,"Nome":"OS 1"},"Nome":"OS 1 grade pesada"},"NumeroControle":10,"Dosagem":2.5,"TotalProduto":500}
                """, BancoDados.Json(await banco.Enviar<ObterReceitaContratoOperacional, ReceitaContratoOperacional>(new ObterReceitaContratoOperacional(1, 1, 1))));
            // Operational contract (3, 3) is linked only to recipe 2, so recipe 1 with it gives
            // null.
            Assert.Null(await banco.Enviar<ObterReceitaContratoOperacional, ReceitaContratoOperacional>(new ObterReceitaContratoOperacional(1, 3, 3)));
            // Page 2 of size 2 returns the third link, recipe 2 on (3, 3), while Total stays 3.
            Assert.Equal("""
                {"Pagina":2,"Total":3,"Itens":[{"Receita":{"Identidade":2,"Nome":"Herbicida"},"ContratoOperacional":{"Operacao":{"Atividade":{"TipoAtividade":{"Identidade":2,"Nome":"Plantio"},"Identidade":2,"Nome":"Semeadura"},"Identidade":3,"Nome":"Semear soja"},"OrdemServico":{"MicroPlanejamento":{"Planejamento":{"Identidade":2,"Nome":"Safrinha 2024"},"Identidade":2,"Nome":"Março"},"Identidade":3,"Nome":"OS 3"},"Nome":"OS 3 semear"},"NumeroControle":3,"Dosagem":1.25,"TotalProduto":100}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasReceitasContratoOperacional, PaginaResultado<ReceitaContratoOperacional>>(new ObterTodasReceitasContratoOperacional(2, 2))));
            Assert.Equal(3, await banco.Enviar<ContarNumeroReceitasContratoOperacional, long>(new ContarNumeroReceitasContratoOperacional()));
            // The summary echoes the three key ids in the same order as the message arguments.
            Assert.Equal("""
                {"IdentidadeReceita":2,"IdentidadeOrdemServico":3,"IdentidadeOperacao":3}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasReceitaContratoOperacional, SomaReferenciasReceitaContratoOperacional>(new ObterSomaReferenciasReceitaContratoOperacional(2, 3, 3))));
        }
    }
}
