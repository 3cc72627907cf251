/*
 * Checks the implement–operation queries against the two implement_operation rows of
 * DadosModuloAtividade.Linhas. One is implement 1 with operation 101, fully filled. The other is
 * implement 3 with operation 102, whose transfer values and recommendation are NULL. Each result
 * is compared as exact JSON, including the nested implement type, activity and activity type.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ImplementosOperacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ImplementosOperacao.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloAtividade
{
    public sealed class ImplementosOperacaoTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public ImplementosOperacaoTestes(BancoDados banco)
        {
            this.banco = banco;
            banco.Executar(DadosModuloAtividade.Linhas);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            // Values come back from the positional insert in this order: transfer rotation min and
            // max, transfer speed min and max, the same four for work, then the recommendation.
            Assert.Equal("""
                {"Implemento":{"TipoImplemento":{"Identidade":1,"Nome":"Grade"},"Identidade":1,"Nome":"Grade 24 discos"},"Operacao":{"Atividade":{"TipoAtividade":{"Identidade":1,"Nome":"Preparo do solo"},"Identidade":12,"Nome":"Gradear"},"Identidade":101,"Nome":"Gradagem"},"RotacaoMinimaTransferencia":1500,"RotacaoMaximaTransferencia":2000,"VelocidadeMinimaTransferencia":4,"VelocidadeMaximaTransferencia":8,"RotacaoMinimaTrabalho":1800,"RotacaoMaximaTrabalho":2200,"VelocidadeMinimaTrabalho":6,"VelocidadeMaximaTrabalho":9,"Recomendacao":"Baixar a grade"}
                """, BancoDados.Json(await banco.Enviar<ObterImplementoOperacao, ImplementoOperacao>(new ObterImplementoOperacao(1, 101))));
            // Implement 1 is paired only with operation 101, so (1, 102) gives null.
            Assert.Null(await banco.Enviar<ObterImplementoOperacao, ImplementoOperacao>(new ObterImplementoOperacao(1, 102)));
            // Page 2 of size 1 is the second pair. Its NULL columns serialize as null, and 7.5
            // keeps its fraction.
            Assert.Equal("""
                {"Pagina":2,"Total":2,"Itens":[{"Implemento":{"TipoImplemento":{"Identidade":2,"Nome":"Pulverizador"},"Identidade":3,"Nome":"Jacto 2000"},"Operacao":{"Atividade":{"TipoAtividade":{"Identidade":2,"Nome":"Tratos culturais"},"Identidade":10,"Nome":"Aplicar"},"Identidade":102,"Nome":"Pulverizar"},"RotacaoMinimaTransferencia":null,"RotacaoMaximaTransferencia":null,"VelocidadeMinimaTransferencia":null,"VelocidadeMaximaTransferencia":null,"RotacaoMinimaTrabalho":1900,"RotacaoMaximaTrabalho":2100,"VelocidadeMinimaTrabalho":5,"VelocidadeMaximaTrabalho":7.5,"Recomendacao":null}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasImplementosOperacao, PaginaResultado<ImplementoOperacao>>(new ObterTodasImplementosOperacao(2, 1))));
            Assert.Equal(2, await banco.Enviar<ContarNumeroImplementosOperacao, long>(new ContarNumeroImplementosOperacao()));
            // Only the two ids come back, with no counts.
            Assert.Equal("""
                {"IdentidadeImplemento":1,"IdentidadeOperacao":101}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasImplementoOperacao, SomaReferenciasImplementoOperacao>(new ObterSomaReferenciasImplementoOperacao(1, 101))));
        }
    }
}
