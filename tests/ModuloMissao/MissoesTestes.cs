/*
 * Checks mission queries over the DadosMissao.Missoes rows. A mission is addressed by three
 * identities: service order, operation and field. Each answer nests the operational contract, made
 * of the operation with its activity and activity type and the service order with its micro plan
 * and plan. It also nests the field with its block and farm, and everything is compared as JSON
 * text.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.Missoes;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.Missoes.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloMissao
{
    public sealed class MissoesTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public MissoesTestes(BancoDados banco)
        {
            this.banco = banco;
            banco.Executar(DadosMissao.Missoes);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            // In the data the two isopen true missions show Status 1 and the closed one shows 0.
            // Here the end is one day after the start, and the map bytes '\x0c' appear as DA==.
            Assert.Equal("""
                {"ContratoOperacional":{"Operacao":{"Atividade":{"TipoAtividade":{"Identidade":2,"Nome":"Plantio"},"Identidade":2,"Nome":"Semeadura"},"Identidade":3,"Nome":"Semear soja"},"OrdemServico":{"MicroPlanejamento":{"Planejamento":{"Identidade":1,"Nome":"Safra 2024"},"Identidade":1,"Nome":"Janeiro"},"Identidade":2,"Nome":"OS 2"},"Nome":"OS 2 semear"},"Talhao":{"Bloco":{"Fazenda":{"Identidade":2,"Nome":"Santa Rita"},"Identidade":3,"Nome":"Rita"},"Identidade":3,"Nome":"T3"},"Nome":"Semear T3","DataInicio":"2024-01-02T00:00:00Z","DataTermino":"2024-01-03T00:00:00Z","Status":1,"MapaAplicacao":"DA=="}
                """, BancoDados.Json(await banco.Enviar<ObterMissao, Missao>(new ObterMissao(2, 3, 3))));
            // Service order 2 and operation 3 exist, but no mission pairs them with field 1, so
            // the lookup answers null.
            Assert.Null(await banco.Enviar<ObterMissao, Missao>(new ObterMissao(2, 3, 1)));
            // Page 1 of size 2 returns missions (1,1,1) and (1,1,2). The second has no start date
            // and isopen false, giving null and Status 0.
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"ContratoOperacional":{"Operacao":{"Atividade":{"TipoAtividade":{"Identidade":1,"Nome":"Preparo"},"Identidade":1,"Nome":"Gradagem"},"Identidade":1,"Nome":"Grade pesada"},"OrdemServico":{"MicroPlanejamento":{"Planejamento":{"Identidade":1,"Nome":"Safra 2024"},"Identidade":1,"Nome":"Janeiro"},"Identidade":1,"Nome":"OS 1"},"Nome":"OS 1 grade pesada"},"Talhao":{"Bloco":{"Fazenda":{"Identidade":1,"Nome":"Boa Vista"},"Identidade":1,"Nome":"Norte"},"Identidade":1,"Nome":"T1"},"Nome":"Grade T1","DataInicio":"2024-01-01T00:00:00Z","DataTermino":null,"Status":1,"MapaAplicacao":null},{"ContratoOperacional":{"Operacao":{"Atividade":{"TipoAtividade":{"Identidade":1,"Nome":"Preparo"},"Identidade":1,"Nome":"Gradagem"},"Identidade":1,"Nome":"Grade pesada"},"OrdemServico":{"MicroPlanejamento":{"Planejamento":{"Identidade":1,"Nome":"Safra 2024"},"Identidade":1,"Nome":"Janeiro"},"Identidade":1,"Nome":"OS 1"},"Nome":"OS 1 grade pesada"},"Talhao":{"Bloco":{"Fazenda":{"Identidade":1,"Nome":"Boa Vista"},"Identidade":1,"Nome":"Norte"},"Identidade":2,"Nome":"T2"},"Nome":"Grade T2","DataInicio":null,"DataTermino":null,"Status":0,"MapaAplicacao":null}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasMissoes, PaginaResultado<Missao>>(new ObterTodasMissoes(1, 2))));
            // Name rows carry the three key parts instead of a single identity, ordered from
            // (1,1,1) to (2,3,3).
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"IdentidadeOrdemServico":1,"IdentidadeOperacao":1,"IdentidadeTalhao":1,"Nome":"Grade T1"},{"IdentidadeOrdemServico":1,"IdentidadeOperacao":1,"IdentidadeTalhao":2,"Nome":"Grade T2"},{"IdentidadeOrdemServico":2,"IdentidadeOperacao":3,"IdentidadeTalhao":3,"Nome":"Semear T3"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesMissoes, PaginaResultado<NomeMissao>>(new ObterTodosNomesMissoes(1, 10))));
            Assert.Equal(3, await banco.Enviar<ContarNumeroMissoes, long>(new ContarNumeroMissoes()));
            // Mission (1, 1, 1) has two recipe_mission rows, for recipes 1 and 2, so
            // NumeroReceitas is 2.
            Assert.Equal("""
                {"IdentidadeOrdemServico":1,"IdentidadeOperacao":1,"IdentidadeTalhao":1,"NumeroReceitas":2}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasMissao, SomaReferenciasMissao>(new ObterSomaReferenciasMissao(1, 1, 1))));
        }
    }
}
