/*
 * Checks queries on recipes attached to missions over the DadosMissao.Missoes rows. Each row is
 * addressed by four identities, recipe then the mission's service order, operation and field. Each
 * answer nests the recipe's identity and name and a reduced mission, so the expected JSON repeats
 * the whole contract and field chain.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.ReceitasMissao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.ReceitasMissao.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloMissao
{
    public sealed class ReceitasMissaoTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public ReceitasMissaoTestes(BancoDados banco)
        {
            this.banco = banco;
            banco.Executar(DadosMissao.Missoes);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            // Recipe 1 on mission (1, 1, 1) carries controlling_number 5, dosage 2.5 and
            // total_product 200, which appear as NumeroControle, Dosagem and TotalProduto. The
            // nested mission has no dates, status or map.
            Assert.Equal("""
                {"Receita":{"Identidade":1,"Nome":"Calcário"},"Missao":{"ContratoOperacional":{"Operacao":{"Atividade":{"TipoAtividade":{"Identidade":1,"Nome":"Preparo"},"Identidade":1,"Nome":"Gradagem"},"Identidade":1,"Nome":"Grade pesada"},"OrdemServico":{"MicroPlanejamento":{"Planejamento":{"Identidade":1,"Nome":"Safra 2024"},"Identidade":1,"Nome":"Janeiro"},"Identidade":1,"Nome":"OS 1"},"Nome":"OS 1 grade pesada"},"Talhao":{"Bloco":{"Fazenda":{"Identidade":1,"Nome":"Boa Vista"},"Identidade":1,"Nome":"Norte"},"Identidade":1,"Nome":"T1"},"Nome":"Grade T1"},"NumeroControle":5,"Dosagem":2.5,"TotalProduto":200}
                """, BancoDados.Json(await banco.Enviar<ObterReceitaMissao, ReceitaMissao>(new ObterReceitaMissao(1, 1, 1, 1))));
            // Recipe 1 is attached only to mission (1, 1, 1), so pairing it with mission (2, 3, 3)
            // gives null.
            Assert.Null(await banco.Enviar<ObterReceitaMissao, ReceitaMissao>(new ObterReceitaMissao(1, 2, 3, 3)));
            // Page 3 of size 1 is the third of three rows: recipe 2 on mission (2, 3, 3).
            Assert.Equal("""
                {"Pagina":3,"Total":3,"Itens":[{"Receita":{"Identidade":2,"Nome":"Herbicida"},"Missao":{"ContratoOperacional":{"Operacao":{"Atividade":{"TipoAtividade":{"Identidade":2,"Nome":"Plantio"},"Identidade":2,"Nome":"Semeadura"},"Identidade":3,"Nome":"Semear soja"},"OrdemServico":{"MicroPlanejamento":{"Planejamento":{"Identidade":1,"Nome":"Safra 2024"},"Identidade":1,"Nome":"Janeiro"},"Identidade":2,"Nome":"OS 2"},"Nome":"OS 2 semear"},"Talhao":{"Bloco":{"Fazenda":{"Identidade":2,"Nome":"Santa Rita"},"Identidade":3,"Nome":"Rita"},"Identidade":3,"Nome":"T3"},"Nome":"Semear T3"},"NumeroControle":7,"Dosagem":0.5,"TotalProduto":40}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasReceitasMissao, PaginaResultado<ReceitaMissao>>(new ObterTodasReceitasMissao(3, 1))));
            Assert.Equal(3, await banco.Enviar<ContarNumeroReceitasMissao, long>(new ContarNumeroReceitasMissao()));
            // This answer echoes the four key parts of the row and holds no counts.
            Assert.Equal("""
                {"IdentidadeReceita":2,"IdentidadeOrdemServico":2,"IdentidadeOperacao":3,"IdentidadeTalhao":3}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasReceitaMissao, SomaReferenciasReceitaMissao>(new ObterSomaReferenciasReceitaMissao(2, 2, 3, 3))));
        }
    }
}
