/*
 * Checks the fleet–activity link queries against DadosModuloAtividade.Linhas, whose fleet_activity
 * holds three pairs: (1, 11), (1, 12) and (2, 10). Results are compared as exact JSON. The
 * activity carries its type, but not its app or responsibles.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.FrotasAtividade;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.FrotasAtividade.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloAtividade
{
    public sealed class FrotasAtividadeTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public FrotasAtividadeTestes(BancoDados banco)
        {
            this.banco = banco;
            banco.Executar(DadosModuloAtividade.Linhas);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            Assert.Equal("""
                {"Frota":{"Identidade":1,"Nome":"Tratores"},"Atividade":{"TipoAtividade":{"Identidade":1,"Nome":"Preparo do solo"},"Identidade":12,"Nome":"Gradear"}}
                """, BancoDados.Json(await banco.Enviar<ObterFrotaAtividade, FrotaAtividade>(new ObterFrotaAtividade(1, 12))));
            // Fleet 2 is linked only to activity 10, so the pair (2, 12) gives null.
            Assert.Null(await banco.Enviar<ObterFrotaAtividade, FrotaAtividade>(new ObterFrotaAtividade(2, 12)));
            // Page 2 of size 2 holds the third pair, (2, 10), alone.
            Assert.Equal("""
                {"Pagina":2,"Total":3,"Itens":[{"Frota":{"Identidade":2,"Nome":"Pulverizadores"},"Atividade":{"TipoAtividade":{"Identidade":2,"Nome":"Tratos culturais"},"Identidade":10,"Nome":"Aplicar"}}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasFrotasAtividade, PaginaResultado<FrotaAtividade>>(new ObterTodasFrotasAtividade(2, 2))));
            Assert.Equal(3, await banco.Enviar<ContarNumeroFrotasAtividade, long>(new ContarNumeroFrotasAtividade()));
            // The sum for a link holds only its two ids, with no counts.
            Assert.Equal("""
                {"IdentidadeFrota":1,"IdentidadeAtividade":12}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasFrotaAtividade, SomaReferenciasFrotaAtividade>(new ObterSomaReferenciasFrotaAtividade(1, 12))));
        }
    }
}
