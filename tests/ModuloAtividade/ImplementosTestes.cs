/*
 * Checks the implement queries against DadosModuloAtividade.Linhas, comparing the exact JSON built
 * by BancoDados.Json. Two implements share type 1 (Grade). Grade 24 discos has every column
 * filled, while Grade leve has manufacturer, width and leewaytime all NULL, so together they cover
 * both shapes of a row.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Implementos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Implementos.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloAtividade
{
    public sealed class ImplementosTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public ImplementosTestes(BancoDados banco)
        {
            this.banco = banco;
            banco.Executar(DadosModuloAtividade.Linhas);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            // The company appears only as id and name; its city, state and country are not part of
            // the result.
            const string grade24 = """{"Identidade":1,"TipoImplemento":{"Identidade":1,"Nome":"Grade"},"Nome":"Grade 24 discos","Empresa":{"Identidade":1,"Nome":"Fazendas Reunidas"},"Fabricante":"Baldan","Largura":3.5,"TempoFolga":10}""";
            const string gradeLeve = """{"Identidade":2,"TipoImplemento":{"Identidade":1,"Nome":"Grade"},"Nome":"Grade leve","Empresa":{"Identidade":2,"Nome":"Agro Sul"},"Fabricante":null,"Largura":null,"TempoFolga":null}""";
            Assert.Equal(gradeLeve, BancoDados.Json(await banco.Enviar<ObterImplemento, Implemento>(new ObterImplemento(2))));
            // Id 9 does not exist, so the query is expected to give null.
            Assert.Null(await banco.Enviar<ObterImplemento, Implemento>(new ObterImplemento(9)));
            Assert.Equal($$"""
                {"Pagina":1,"Total":3,"Itens":[{{grade24}}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosImplementos, PaginaResultado<Implemento>>(new ObterTodosImplementos(1, 1))));
            // Type 1 has implements 1 and 2. Implement 3 is of type 2 and is left out, giving
            // Total 2.
            Assert.Equal($$"""
                {"Pagina":1,"Total":2,"Itens":[{{grade24}},{{gradeLeve}}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosImplementosPorTipoImplemento, PaginaResultado<Implemento>>(new ObterTodosImplementosPorTipoImplemento(1, 1, 10))));
            // Page 2 of size 2 is past the end of two rows, so Itens is empty while Total stays
            // unchanged.
            Assert.Equal("""
                {"Pagina":2,"Total":2,"Itens":[]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosImplementosPorTipoImplemento, PaginaResultado<Implemento>>(new ObterTodosImplementosPorTipoImplemento(1, 2, 2))));
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"Identidade":1,"Nome":"Grade 24 discos"},{"Identidade":2,"Nome":"Grade leve"},{"Identidade":3,"Nome":"Jacto 2000"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesImplementos, PaginaResultado<NomeImplemento>>(new ObterTodosNomesImplementos(1, 10))));
            Assert.Equal(3, await banco.Enviar<ContarNumeroImplementos, long>(new ContarNumeroImplementos()));
            // Implement 1 appears in one implement_operation row, with operation 101.
            Assert.Equal("""
                {"Identidade":1,"NumeroImplementosOperacao":1}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasImplemento, SomaReferenciasImplemento>(new ObterSomaReferenciasImplemento(1))));
        }
    }
}
