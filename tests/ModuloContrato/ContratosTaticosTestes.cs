/*
 * Checks the queries over tactical contracts, which are keyed by micro planning id and activity
 * id. The rows come from DadosContrato.Contratos. Each contract nests its activity and activity
 * type, and its micro planning and planning. There is also a query that lists tactical contracts
 * under one strategic contract, given by planning id and activity type id, with paging.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloContrato
{
    public sealed class ContratosTaticosTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public ContratosTaticosTestes(BancoDados banco)
        {
            this.banco = banco;
            banco.Executar(DadosContrato.Contratos);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            // The pair (1, 1) is "Gradagem janeiro", and isopen true shows as Status 0.
            Assert.Equal("""
                {"Atividade":{"TipoAtividade":{"Identidade":1,"Nome":"Preparo"},"Identidade":1,"Nome":"Gradagem"},"MicroPlanejamento":{"Planejamento":{"Identidade":1,"Nome":"Safra 2024"},"Identidade":1,"Nome":"Janeiro"},"Nome":"Gradagem janeiro","DataInicio":"2024-01-01T00:00:00Z","DataFim":"2024-02-01T00:00:00Z","Status":0}
                """, BancoDados.Json(await banco.Enviar<ObterContratoTatico, ContratoTatico>(new ObterContratoTatico(1, 1))));
            // Micro planning 2 is paired only with activity 2, so (2, 1) gives null.
            Assert.Null(await banco.Enviar<ObterContratoTatico, ContratoTatico>(new ObterContratoTatico(2, 1)));
            // Page 2 of size 2 skips two rows and returns the third, "Semeadura março". Total
            // stays 3.
            Assert.Equal("""
                {"Pagina":2,"Total":3,"Itens":[{"Atividade":{"TipoAtividade":{"Identidade":2,"Nome":"Plantio"},"Identidade":2,"Nome":"Semeadura"},"MicroPlanejamento":{"Planejamento":{"Identidade":2,"Nome":"Safrinha 2024"},"Identidade":2,"Nome":"Março"},"Nome":"Semeadura março","DataInicio":"2024-03-01T00:00:00Z","DataFim":null,"Status":0}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosContratosTaticos, PaginaResultado<ContratoTatico>>(new ObterTodosContratosTaticos(2, 2))));
            // The first two arguments are the strategic key (planning 1, activity type 2),
            // followed by page 1 and size 10. Only "Semeadura janeiro" has idplanning 1 and
            // idactivitytype 2 in its row.
            Assert.Equal("""
                {"Pagina":1,"Total":1,"Itens":[{"Atividade":{"TipoAtividade":{"Identidade":2,"Nome":"Plantio"},"Identidade":2,"Nome":"Semeadura"},"MicroPlanejamento":{"Planejamento":{"Identidade":1,"Nome":"Safra 2024"},"Identidade":1,"Nome":"Janeiro"},"Nome":"Semeadura janeiro","DataInicio":null,"DataFim":null,"Status":1}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosContratosTaticosPorContratoEstrategico, PaginaResultado<ContratoTatico>>(new ObterTodosContratosTaticosPorContratoEstrategico(1, 2, 1, 10))));
            // No tactical row has planning 2 with activity type 1. The result is still a page, not
            // null: Pagina 1, Total 0 and an empty Itens.
            Assert.Equal("""
                {"Pagina":1,"Total":0,"Itens":[]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosContratosTaticosPorContratoEstrategico, PaginaResultado<ContratoTatico>>(new ObterTodosContratosTaticosPorContratoEstrategico(2, 1, 1, 10))));
            // All three names fit on one page, and each item carries only the two key ids.
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"IdentidadeMicroPlanejamento":1,"IdentidadeAtividade":1,"Nome":"Gradagem janeiro"},{"IdentidadeMicroPlanejamento":1,"IdentidadeAtividade":2,"Nome":"Semeadura janeiro"},{"IdentidadeMicroPlanejamento":2,"IdentidadeAtividade":2,"Nome":"Semeadura março"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesContratosTaticos, PaginaResultado<NomeContratoTatico>>(new ObterTodosNomesContratosTaticos(1, 10))));
            Assert.Equal(3, await banco.Enviar<ContarNumeroContratosTaticos, long>(new ContarNumeroContratosTaticos()));
            // The summary echoes only the key pair (1, 2).
            Assert.Equal("""
                {"IdentidadeMicroPlanejamento":1,"IdentidadeAtividade":2}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasContratoTatico, SomaReferenciasContratoTatico>(new ObterSomaReferenciasContratoTatico(1, 2))));
        }
    }
}
