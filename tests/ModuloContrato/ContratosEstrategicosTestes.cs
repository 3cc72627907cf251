/*
 * Checks the queries over strategic contracts, which are keyed by planning id and activity type
 * id. The rows come from DadosContrato.Contratos. Each result is serialized and compared with
 * literal JSON, so nested planning and activity type objects, date text and Status must all match.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosEstrategicos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosEstrategicos.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloContrato
{
    public sealed class ContratosEstrategicosTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public ContratosEstrategicosTestes(BancoDados banco)
        {
            this.banco = banco;
            banco.Executar(DadosContrato.Contratos);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            // Status 0 comes from the row's isopen true. The millisecond start and end columns
            // come out as UTC date strings.
            Assert.Equal("""
                {"Planejamento":{"Identidade":1,"Nome":"Safra 2024"},"TipoAtividade":{"Identidade":1,"Nome":"Preparo"},"Nome":"Preparo 2024","DataInicio":"2024-01-01T00:00:00Z","DataFim":"2025-01-01T00:00:00Z","Status":0}
                """, BancoDados.Json(await banco.Enviar<ObterContratoEstrategico, ContratoEstrategico>(new ObterContratoEstrategico(1, 1))));
            // Planning 2 is paired only with activity type 2, so the pair (2, 1) gives null.
            Assert.Null(await banco.Enviar<ObterContratoEstrategico, ContratoEstrategico>(new ObterContratoEstrategico(2, 1)));
            // All three rows fit on page 1 of size 10. "Plantio 2024" has NULL dates, which come
            // out as null, and isopen false, which comes out as Status 1.
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"Planejamento":{"Identidade":1,"Nome":"Safra 2024"},"TipoAtividade":{"Identidade":1,"Nome":"Preparo"},"Nome":"Preparo 2024","DataInicio":"2024-01-01T00:00:00Z","DataFim":"2025-01-01T00:00:00Z","Status":0},{"Planejamento":{"Identidade":1,"Nome":"Safra 2024"},"TipoAtividade":{"Identidade":2,"Nome":"Plantio"},"Nome":"Plantio 2024","DataInicio":null,"DataFim":null,"Status":1},{"Planejamento":{"Identidade":2,"Nome":"Safrinha 2024"},"TipoAtividade":{"Identidade":2,"Nome":"Plantio"},"Nome":"Plantio safrinha","DataInicio":"2024-03-01T00:00:00Z","DataFim":null,"Status":0}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosContratosEstrategicos, PaginaResultado<ContratoEstrategico>>(new ObterTodosContratosEstrategicos(1, 10))));
            // With page size 2 only two of the three names come back, yet Total is still 3. The
            // names are sorted alphabetically, so "Preparo 2024" falls to page 2.
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"IdentidadePlanejamento":1,"IdentidadeTipoAtividade":2,"Nome":"Plantio 2024"},{"IdentidadePlanejamento":2,"IdentidadeTipoAtividade":2,"Nome":"Plantio safrinha"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesContratosEstrategicos, PaginaResultado<NomeContratoEstrategico>>(new ObterTodosNomesContratosEstrategicos(1, 2))));
            // The count is returned as long and matches the three inserted rows.
            Assert.Equal(3, await banco.Enviar<ContarNumeroContratosEstrategicos, long>(new ContarNumeroContratosEstrategicos()));
            // The summary echoes only the key pair (1, 2).
            Assert.Equal("""
                {"IdentidadePlanejamento":1,"IdentidadeTipoAtividade":2}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasContratoEstrategico, SomaReferenciasContratoEstrategico>(new ObterSomaReferenciasContratoEstrategico(1, 2))));
        }
    }
}
