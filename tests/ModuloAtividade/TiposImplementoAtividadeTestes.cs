/*
 * Checks the query messages for implement-type/activity pairs, which are looked up by both an
 * implement-type identity and an activity identity. Each result is compared as JSON against the
 * shared activity rows.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplementoAtividade;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplementoAtividade.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloAtividade
{
    public sealed class TiposImplementoAtividadeTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public TiposImplementoAtividadeTestes(BancoDados banco)
        {
            this.banco = banco;
            banco.Executar(DadosModuloAtividade.Linhas);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            // The record nests the implement type and the activity, and the activity in turn nests
            // its activity type. The range fields and the recommendation follow.
            Assert.Equal("""
                {"TipoImplemento":{"Identidade":1,"Nome":"Grade"},"Atividade":{"TipoAtividade":{"Identidade":1,"Nome":"Preparo do solo"},"Identidade":12,"Nome":"Gradear"},"RotacaoMinimaTransferencia":1500,"RotacaoMaximaTransferencia":2000,"VelocidadeMinimaTransferencia":4,"VelocidadeMaximaTransferencia":8,"RotacaoMinimaTrabalho":1800,"RotacaoMaximaTrabalho":2200,"VelocidadeMinimaTrabalho":6,"VelocidadeMaximaTrabalho":9,"Recomendacao":"Grade pesada"}
                """, BancoDados.Json(await banco.Enviar<ObterTipoImplementoAtividade, TipoImplementoAtividade>(new ObterTipoImplementoAtividade(1, 12))));
            // Implement type 1 and activity 10 each exist, but not as a pair, so the lookup must
            // match both identities and here yields null.
            Assert.Null(await banco.Enviar<ObterTipoImplementoAtividade, TipoImplementoAtividade>(new ObterTipoImplementoAtividade(1, 10)));
            // Page 2 of size 1 over two pairs returns the second one, implement 2 with activity
            // 10. Its unset ranges and recommendation come back as null, and 7.5 shows that
            // fractional values are kept.
            Assert.Equal("""
                {"Pagina":2,"Total":2,"Itens":[{"TipoImplemento":{"Identidade":2,"Nome":"Pulverizador"},"Atividade":{"TipoAtividade":{"Identidade":2,"Nome":"Tratos culturais"},"Identidade":10,"Nome":"Aplicar"},"RotacaoMinimaTransferencia":null,"RotacaoMaximaTransferencia":null,"VelocidadeMinimaTransferencia":null,"VelocidadeMaximaTransferencia":null,"RotacaoMinimaTrabalho":1900,"RotacaoMaximaTrabalho":2100,"VelocidadeMinimaTrabalho":5,"VelocidadeMaximaTrabalho":7.5,"Recomendacao":null}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasTiposImplementoAtividade, PaginaResultado<TipoImplementoAtividade>>(new ObterTodasTiposImplementoAtividade(2, 1))));
            Assert.Equal(2, await banco.Enviar<ContarNumeroTiposImplementoAtividade, long>(new ContarNumeroTiposImplementoAtividade()));
            // The reference totals for a pair carry only its two identities, with no counts.
            Assert.Equal("""
                {"IdentidadeTipoImplemento":1,"IdentidadeAtividade":12}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasTipoImplementoAtividade, SomaReferenciasTipoImplementoAtividade>(new ObterSomaReferenciasTipoImplementoAtividade(1, 12))));
        }
    }
}
