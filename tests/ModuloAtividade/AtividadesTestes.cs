/*
 * Checks the activity queries against DadosModuloAtividade.Linhas. Each result is serialized with
 * BancoDados.Json and compared as exact text, so property order, nulls and nested objects all
 * count. Arar and Gradear are kept as constants because they appear again inside the page results.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloAtividade
{
    public sealed class AtividadesTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public AtividadesTestes(BancoDados banco)
        {
            this.banco = banco;
            // This runs once per test method on the database the class shares, so the class keeps
            // a single test.
            banco.Executar(DadosModuloAtividade.Linhas);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            // Arar (11) has Ana and Carla as responsibles from activity_responsible. Gradear (12)
            // has none and serializes as an empty list.
            const string arar = """{"TipoAtividade":{"Identidade":1,"Nome":"Preparo do solo"},"Identidade":11,"Nome":"Arar","Aplicativo":{"Identidade":2,"Nome":"Colheita"},"Responsaveis":[{"Identidade":1,"Nome":"Ana","Email":"ana@x.com"},{"Identidade":3,"Nome":"Carla","Email":"carla@x.com"}]}""";
            const string gradear = """{"TipoAtividade":{"Identidade":1,"Nome":"Preparo do solo"},"Identidade":12,"Nome":"Gradear","Aplicativo":{"Identidade":2,"Nome":"Colheita"},"Responsaveis":[]}""";
            Assert.Equal(arar, BancoDados.Json(await banco.Enviar<ObterAtividade, Atividade>(new ObterAtividade(11))));
            Assert.Null(await banco.Enviar<ObterAtividade, Atividade>(new ObterAtividade(99)));
            // Page 1 of size 1 holds only Aplicar (10), the lowest id, while Total counts all
            // three activities.
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"TipoAtividade":{"Identidade":2,"Nome":"Tratos culturais"},"Identidade":10,"Nome":"Aplicar","Aplicativo":{"Identidade":1,"Nome":"Pulverização"},"Responsaveis":[{"Identidade":1,"Nome":"Ana","Email":"ana@x.com"}]}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasAtividades, PaginaResultado<Atividade>>(new ObterTodasAtividades(1, 1))));
            Assert.Equal($$"""
                {"Pagina":1,"Total":2,"Itens":[{{arar}},{{gradear}}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasAtividadesPorTipoAtividade, PaginaResultado<Atividade>>(new ObterTodasAtividadesPorTipoAtividade(1, 1, 10))));
            // Page 2 of size 2 over the two type 1 activities is past the end. Itens is empty, but
            // Pagina and Total are still filled.
            Assert.Equal("""
                {"Pagina":2,"Total":2,"Itens":[]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasAtividadesPorTipoAtividade, PaginaResultado<Atividade>>(new ObterTodasAtividadesPorTipoAtividade(1, 2, 2))));
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"Identidade":10,"Nome":"Aplicar"},{"Identidade":11,"Nome":"Arar"},{"Identidade":12,"Nome":"Gradear"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesAtividades, PaginaResultado<NomeAtividade>>(new ObterTodosNomesAtividades(1, 10))));
            Assert.Equal(3, await banco.Enviar<ContarNumeroAtividades, long>(new ContarNumeroAtividades()));
            // Activity 10 has one responsible (Ana), fleet 2, implement type 2 and operation 102.
            // The data has no contract rows, hence 0.
            Assert.Equal("""
                {"Identidade":10,"NumeroResponsaveis":1,"NumeroFrotasAtividade":1,"NumeroTiposImplementoAtividade":1,"NumeroOperacoes":1,"NumeroContratosTaticos":0}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasAtividade, SomaReferenciasAtividade>(new ObterSomaReferenciasAtividade(10))));
        }
    }
}
