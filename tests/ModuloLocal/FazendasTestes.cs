/*
 * Checks farm queries against the rows from Dados.Pessoas plus DadosLocal.Locais. A farm answer
 * nests its company by identity and name and lists its responsibles. Each answer is compared as
 * JSON text.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Fazendas;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Fazendas.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloLocal
{
    public sealed class FazendasTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public FazendasTestes(BancoDados banco)
        {
            this.banco = banco;
            banco.Executar(Dados.Pessoas + DadosLocal.Locais);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            // Farm 1 has responsibles 1 and 3, listed in that order. Its boundary '\x0102' appears
            // as AQI=, and its company name is reached through idcompany 1.
            Assert.Equal("""
                {"Identidade":1,"Nome":"Boa Vista","Empresa":{"Identidade":1,"Nome":"Fazendas Reunidas"},"Area":1200.5,"Contorno":"AQI=","Responsaveis":[{"Identidade":1,"Nome":"Ana","Email":"ana@x.com"},{"Identidade":3,"Nome":"Carla","Email":"carla@x.com"}]}
                """, BancoDados.Json(await banco.Enviar<ObterFazenda, Fazenda>(new ObterFazenda(1))));
            Assert.Null(await banco.Enviar<ObterFazenda, Fazenda>(new ObterFazenda(9)));
            // Farm 2's NULL area and boundary come back as null, yet Carla is still listed from
            // its farm_responsible row.
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"Identidade":1,"Nome":"Boa Vista","Empresa":{"Identidade":1,"Nome":"Fazendas Reunidas"},"Area":1200.5,"Contorno":"AQI=","Responsaveis":[{"Identidade":1,"Nome":"Ana","Email":"ana@x.com"},{"Identidade":3,"Nome":"Carla","Email":"carla@x.com"}]},{"Identidade":2,"Nome":"Santa Rita","Empresa":{"Identidade":2,"Nome":"Agro Sul"},"Area":null,"Contorno":null,"Responsaveis":[{"Identidade":3,"Nome":"Carla","Email":"carla@x.com"}]}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasFazendas, PaginaResultado<Fazenda>>(new ObterTodasFazendas(1, 10))));
            // Page 2 of size 1 over the two names holds only Santa Rita.
            Assert.Equal("""
                {"Pagina":2,"Total":2,"Itens":[{"Identidade":2,"Nome":"Santa Rita"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesFazendas, PaginaResultado<NomeFazenda>>(new ObterTodosNomesFazendas(2, 1))));
            Assert.Equal(2, await banco.Enviar<ContarNumeroFazendas, long>(new ContarNumeroFazendas()));
            // Farm 1 has two farm_responsible rows and two sectors, Norte and Sul, so both figures
            // are 2.
            Assert.Equal("""
                {"Identidade":1,"NumeroResponsaveis":2,"NumeroBlocos":2}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasFazenda, SomaReferenciasFazenda>(new ObterSomaReferenciasFazenda(1))));
        }
    }
}
