/*
 * Checks the queries over operational contracts, which are keyed by order service id and operation
 * id. The rows come from DadosMissao.Missoes, and the summary expects counts of missions and
 * recipes. Each contract nests its order service (micro planning and planning) and its operation
 * (activity and activity type). The tests also list contracts under one tactical contract, with
 * paging.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosOperacionais;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosOperacionais.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloMissao;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloContrato
{
    public sealed class ContratosOperacionaisTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public ContratosOperacionaisTestes(BancoDados banco)
        {
            this.banco = banco;
            banco.Executar(DadosMissao.Missoes);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            // The pair (1, 2) is "OS 1 grade leve", with both nested chains filled in and no
            // MapaAplicacao.
            Assert.Equal("""
                {"OrdemServico":{"MicroPlanejamento":{"Planejamento":{"Identidade":1,"Nome":"Safra 2024"},"Identidade":1,"Nome":"Janeiro"},"Identidade":1,"Nome":"OS 1"},"Operacao":{"Atividade":{"TipoAtividade":{"Identidade":1,"Nome":"Preparo"},"Identidade":1,"Nome":"Gradagem"},"Identidade":2,"Nome":"Grade leve"},"Nome":"OS 1 grade leve","DataInicio":"2024-01-02T00:00:00Z","DataFim":"2024-01-03T00:00:00Z","Status":1,"MapaAplicacao":null}
                """, BancoDados.Json(await banco.Enviar<ObterContratoOperacional, ContratoOperacional>(new ObterContratoOperacional(1, 2))));
            // The names list below shows order service 1 paired only with operations 1 and 2, so
            // (1, 3) gives null.
            Assert.Null(await banco.Enviar<ObterContratoOperacional, ContratoOperacional>(new ObterContratoOperacional(1, 3)));
            // With page size 1, Total is 4 but there is one item, the (1, 1) contract. It is the
            // only row with a non-null MapaAplicacao.
            Assert.Equal("""
                {"Pagina":1,"Total":4,"Itens":[{"OrdemServico":{"MicroPlanejamento":{"Planejamento":{"Identidade":1,"Nome":"Safra 2024"},"Identidade":1,"Nome":"Janeiro"},"Identidade":1,"Nome":"OS 1"},"Operacao":{"Atividade":{"TipoAtividade":{"Identidade":1,"Nome":"Preparo"},"Identidade":1,"Nome":"Gradagem"},"Identidade":1,"Nome":"Grade pesada"},"Nome":"OS 1 grade pesada","DataInicio":"2024-01-01T00:00:00Z","DataFim":null,"Status":0,"MapaAplicacao":"Cgs="}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosContratosOperacionais, PaginaResultado<ContratoOperacional>>(new ObterTodosContratosOperacionais(1, 1))));
            // The first two arguments are the tactical key (micro planning 1, activity 2), and the
            // last two are page and size. Only "OS 2 semear" matches: its order service is under
            // micro planning 1 and its operation under activity 2.
            Assert.Equal("""
                {"Pagina":1,"Total":1,"Itens":[{"OrdemServico":{"MicroPlanejamento":{"Planejamento":{"Identidade":1,"Nome":"Safra 2024"},"Identidade":1,"Nome":"Janeiro"},"Identidade":2,"Nome":"OS 2"},"Operacao":{"Atividade":{"TipoAtividade":{"Identidade":2,"Nome":"Plantio"},"Identidade":2,"Nome":"Semeadura"},"Identidade":3,"Nome":"Semear soja"},"Nome":"OS 2 semear","DataInicio":null,"DataFim":null,"Status":0,"MapaAplicacao":null}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosContratosOperacionaisPorContratoTatico, PaginaResultado<ContratoOperacional>>(new ObterTodosContratosOperacionaisPorContratoTatico(1, 2, 1, 10))));
            // Tactical key (1, 1) matches both OS 1 contracts, so Total is 2. Page 2 of size 1
            // returns the second one, "grade leve", so the (1, 1) contract "grade pesada" sorts
            // first.
            Assert.Equal("""
                {"Pagina":2,"Total":2,"Itens":[{"OrdemServico":{"MicroPlanejamento":{"Planejamento":{"Identidade":1,"Nome":"Safra 2024"},"Identidade":1,"Nome":"Janeiro"},"Identidade":1,"Nome":"OS 1"},"Operacao":{"Atividade":{"TipoAtividade":{"Identidade":1,"Nome":"Preparo"},"Identidade":1,"Nome":"Gradagem"},"Identidade":2,"Nome":"Grade leve"},"Nome":"OS 1 grade leve","DataInicio":"2024-01-02T00:00:00Z","DataFim":"2024-01-03T00:00:00Z","Status":1,"MapaAplicacao":null}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosContratosOperacionaisPorContratoTatico, PaginaResultado<ContratoOperacional>>(new ObterTodosContratosOperacionaisPorContratoTatico(1, 1, 2, 1))));
            // Names sort alphabetically, so "OS 1 grade leve" comes before "OS 1 grade pesada"
            // even though its operation id is higher.
            Assert.Equal("""
                {"Pagina":1,"Total":4,"Itens":[{"IdentidadeOrdemServico":1,"IdentidadeOperacao":2,"Nome":"OS 1 grade leve"},{"IdentidadeOrdemServico":1,"IdentidadeOperacao":1,"Nome":"OS 1 grade pesada"},{"IdentidadeOrdemServico":2,"IdentidadeOperacao":3,"Nome":"OS 2 semear"},{"IdentidadeOrdemServico":3,"IdentidadeOperacao":3,"Nome":"OS 3 semear"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesContratosOperacionais, PaginaResultado<NomeContratoOperacional>>(new ObterTodosNomesContratosOperacionais(1, 10))));
            Assert.Equal(4, await banco.Enviar<ContarNumeroContratosOperacionais, long>(new ContarNumeroContratosOperacionais()));
            // The summary for (1, 1) expects two missions and two recipes that reference it.
            Assert.Equal("""
                {"IdentidadeOrdemServico":1,"IdentidadeOperacao":1,"NumeroMissoes":2,"NumeroReceitas":2}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasContratoOperacional, SomaReferenciasContratoOperacional>(new ObterSomaReferenciasContratoOperacional(1, 1))));
        }
    }
}
