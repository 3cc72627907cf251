/*
 * Checks block queries against the rows that Dados.Pessoas and DadosLocal.Locais insert together:
 * three sectors over two farms, with responsibles on sectors 1 and 3. Each answer nests the
 * block's farm as an identity and name, and carries the area, the boundary bytes and the
 * responsibles, compared as JSON text. The people script goes first because the responsible rows
 * point at its persons.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Blocos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Blocos.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloLocal
{
    public sealed class BlocosTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public BlocosTestes(BancoDados banco)
        {
            this.banco = banco;
            banco.Executar(Dados.Pessoas + DadosLocal.Locais);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            // Block 2 has no sector_responsible row, so Responsaveis is an empty array, not null.
            // Its boundary '\x03' shows in base64 as Aw==.
            Assert.Equal("""
                {"Fazenda":{"Identidade":1,"Nome":"Boa Vista"},"Identidade":2,"Nome":"Sul","Area":250.5,"Contorno":"Aw==","Responsaveis":[]}
                """, BancoDados.Json(await banco.Enviar<ObterBloco, Bloco>(new ObterBloco(2))));
            Assert.Null(await banco.Enviar<ObterBloco, Bloco>(new ObterBloco(9)));
            // Page 1 of size 2 takes blocks 1 and 2 of the 3. Area 300 is written without a
            // decimal part, and block 1's NULL boundary becomes null.
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"Fazenda":{"Identidade":1,"Nome":"Boa Vista"},"Identidade":1,"Nome":"Norte","Area":300,"Contorno":null,"Responsaveis":[{"Identidade":1,"Nome":"Ana","Email":"ana@x.com"}]},{"Fazenda":{"Identidade":1,"Nome":"Boa Vista"},"Identidade":2,"Nome":"Sul","Area":250.5,"Contorno":"Aw==","Responsaveis":[]}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosBlocos, PaginaResultado<Bloco>>(new ObterTodosBlocos(1, 2))));
            // Farm 2 owns only block 3, whose NULL area and boundary come back as null.
            Assert.Equal("""
                {"Pagina":1,"Total":1,"Itens":[{"Fazenda":{"Identidade":2,"Nome":"Santa Rita"},"Identidade":3,"Nome":"Rita","Area":null,"Contorno":null,"Responsaveis":[{"Identidade":3,"Nome":"Carla","Email":"carla@x.com"}]}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosBlocosPorFazenda, PaginaResultado<Bloco>>(new ObterTodosBlocosPorFazenda(2, 1, 10))));
            // Arguments are farm 1, page 2, size 1. Farm 1 has blocks 1 and 2, so Total is 2 and
            // the second page holds only Sul.
            Assert.Equal("""
                {"Pagina":2,"Total":2,"Itens":[{"Fazenda":{"Identidade":1,"Nome":"Boa Vista"},"Identidade":2,"Nome":"Sul","Area":250.5,"Contorno":"Aw==","Responsaveis":[]}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosBlocosPorFazenda, PaginaResultado<Bloco>>(new ObterTodosBlocosPorFazenda(1, 2, 1))));
            // Name order puts Rita (3) between Norte (1) and Sul (2).
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"Identidade":1,"Nome":"Norte"},{"Identidade":3,"Nome":"Rita"},{"Identidade":2,"Nome":"Sul"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesBlocos, PaginaResultado<NomeBloco>>(new ObterTodosNomesBlocos(1, 10))));
            Assert.Equal(3, await banco.Enviar<ContarNumeroBlocos, long>(new ContarNumeroBlocos()));
            // Block 1 has fields T1 and T2 and one sector_responsible row, person 1, which gives 2
            // and 1.
            Assert.Equal("""
                {"Identidade":1,"NumeroTalhoes":2,"NumeroResponsaveis":1}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasBloco, SomaReferenciasBloco>(new ObterSomaReferenciasBloco(1))));
        }
    }
}
