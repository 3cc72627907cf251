/*
 * Checks field queries. It loads DadosMissao.Missoes rather than the location script alone,
 * because the reference figures for field 1 include its missions, and that script already contains
 * the people and locations. Each field nests its block, which nests its farm, and every answer is
 * compared as JSON text.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Talhoes;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Talhoes.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloMissao;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloLocal
{
    public sealed class TalhoesTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public TalhoesTestes(BancoDados banco)
        {
            this.banco = banco;
            banco.Executar(DadosMissao.Missoes);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            // Field 3 sits in block 3 of farm 2. Its NULL area stays null and its boundary '\x04'
            // shows as BA==.
            Assert.Equal("""
                {"Bloco":{"Fazenda":{"Identidade":2,"Nome":"Santa Rita"},"Identidade":3,"Nome":"Rita"},"Identidade":3,"Nome":"T3","Area":null,"Contorno":"BA==","Responsaveis":[{"Identidade":3,"Nome":"Carla","Email":"carla@x.com"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTalhao, Talhao>(new ObterTalhao(3))));
            Assert.Null(await banco.Enviar<ObterTalhao, Talhao>(new ObterTalhao(9)));
            // Page 2 of size 2 skips T1 and T2, leaving only T3 of the 3 fields.
            Assert.Equal("""
                {"Pagina":2,"Total":3,"Itens":[{"Bloco":{"Fazenda":{"Identidade":2,"Nome":"Santa Rita"},"Identidade":3,"Nome":"Rita"},"Identidade":3,"Nome":"T3","Area":null,"Contorno":"BA==","Responsaveis":[{"Identidade":3,"Nome":"Carla","Email":"carla@x.com"}]}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosTalhoes, PaginaResultado<Talhao>>(new ObterTodosTalhoes(2, 2))));
            // Block 1 holds T1 and T2. T2 has no field_responsible row, so its list is empty
            // rather than null.
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"Bloco":{"Fazenda":{"Identidade":1,"Nome":"Boa Vista"},"Identidade":1,"Nome":"Norte"},"Identidade":1,"Nome":"T1","Area":80,"Contorno":null,"Responsaveis":[{"Identidade":1,"Nome":"Ana","Email":"ana@x.com"},{"Identidade":3,"Nome":"Carla","Email":"carla@x.com"}]},{"Bloco":{"Fazenda":{"Identidade":1,"Nome":"Boa Vista"},"Identidade":1,"Nome":"Norte"},"Identidade":2,"Nome":"T2","Area":75.5,"Contorno":null,"Responsaveis":[]}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosTalhoesPorBloco, PaginaResultado<Talhao>>(new ObterTodosTalhoesPorBloco(1, 1, 10))));
            // Block 2 has no fields, so Total is 0 while Pagina still echoes the requested 1.
            Assert.Equal("""
                {"Pagina":1,"Total":0,"Itens":[]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosTalhoesPorBloco, PaginaResultado<Talhao>>(new ObterTodosTalhoesPorBloco(2, 1, 10))));
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"Identidade":1,"Nome":"T1"},{"Identidade":2,"Nome":"T2"},{"Identidade":3,"Nome":"T3"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesTalhoes, PaginaResultado<NomeTalhao>>(new ObterTodosNomesTalhoes(1, 10))));
            Assert.Equal(3, await banco.Enviar<ContarNumeroTalhoes, long>(new ContarNumeroTalhoes()));
            // Field 1 has responsibles 1 and 3, and one mission row, the one for service order 1
            // and operation 1.
            Assert.Equal("""
                {"Identidade":1,"NumeroResponsaveis":2,"NumeroMissoes":1}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasTalhao, SomaReferenciasTalhao>(new ObterSomaReferenciasTalhao(1))));
        }
    }
}
