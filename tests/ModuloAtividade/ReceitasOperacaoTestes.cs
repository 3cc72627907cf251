/*
 * Checks the recipe–operation link queries against the three recipe_operation rows of
 * DadosModuloAtividade.Linhas: recipe 1 with 102, and recipe 2 with both 102 and 100. Each result
 * is compared as exact JSON. The operation carries its activity and activity type, but not its
 * risk, prevention or responsibles.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ReceitasOperacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ReceitasOperacao.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloAtividade
{
    public sealed class ReceitasOperacaoTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public ReceitasOperacaoTestes(BancoDados banco)
        {
            this.banco = banco;
            banco.Executar(DadosModuloAtividade.Linhas);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            Assert.Equal("""
                {"Receita":{"Identidade":2,"Nome":"Fungicida"},"Operacao":{"Atividade":{"TipoAtividade":{"Identidade":1,"Nome":"Preparo do solo"},"Identidade":11,"Nome":"Arar"},"Identidade":100,"Nome":"Aração"}}
                """, BancoDados.Json(await banco.Enviar<ObterReceitaOperacao, ReceitaOperacao>(new ObterReceitaOperacao(2, 100))));
            // Recipe 1 is linked only to operation 102, so the pair (1, 100) gives null.
            Assert.Null(await banco.Enviar<ObterReceitaOperacao, ReceitaOperacao>(new ObterReceitaOperacao(1, 100)));
            // Page 1 of size 1 holds recipe 1 with operation 102, while Total counts all three
            // links.
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"Receita":{"Identidade":1,"Nome":"Herbicida"},"Operacao":{"Atividade":{"TipoAtividade":{"Identidade":2,"Nome":"Tratos culturais"},"Identidade":10,"Nome":"Aplicar"},"Identidade":102,"Nome":"Pulverizar"}}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasReceitasOperacao, PaginaResultado<ReceitaOperacao>>(new ObterTodasReceitasOperacao(1, 1))));
            Assert.Equal(3, await banco.Enviar<ContarNumeroReceitasOperacao, long>(new ContarNumeroReceitasOperacao()));
            // Only the two ids come back, with no counts.
            Assert.Equal("""
                {"IdentidadeReceita":2,"IdentidadeOperacao":100}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasReceitaOperacao, SomaReferenciasReceitaOperacao>(new ObterSomaReferenciasReceitaOperacao(2, 100))));
        }
    }
}
