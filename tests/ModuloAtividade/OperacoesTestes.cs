/*
 * Checks the operation queries against DadosModuloAtividade.Linhas, comparing exact JSON.
 * Operations 100, 101 and 102 belong to activities 11, 12 and 10. Their responsibles come from
 * operation_responsible: Ana and Carla for 100, Carla for 102 and none for 101.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Operacoes;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Operacoes.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloAtividade
{
    public sealed class OperacoesTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public OperacoesTestes(BancoDados banco)
        {
            this.banco = banco;
            banco.Executar(DadosModuloAtividade.Linhas);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            // Operation 100 carries its activity with the activity type, plus both responsibles,
            // Ana (1) and then Carla (3).
            Assert.Equal("""
                {"Atividade":{"TipoAtividade":{"Identidade":1,"Nome":"Preparo do solo"},"Identidade":11,"Nome":"Arar"},"Identidade":100,"Nome":"Aração","Risco":"Tombamento","Prevencao":"Cinto","Responsaveis":[{"Identidade":1,"Nome":"Ana","Email":"ana@x.com"},{"Identidade":3,"Nome":"Carla","Email":"carla@x.com"}]}
                """, BancoDados.Json(await banco.Enviar<ObterOperacao, Operacao>(new ObterOperacao(100))));
            Assert.Null(await banco.Enviar<ObterOperacao, Operacao>(new ObterOperacao(9)));
            // Page 2 of size 1 is operation 101. Its NULL risk and prevention serialize as null,
            // and its responsibles are an empty list.
            Assert.Equal("""
                {"Pagina":2,"Total":3,"Itens":[{"Atividade":{"TipoAtividade":{"Identidade":1,"Nome":"Preparo do solo"},"Identidade":12,"Nome":"Gradear"},"Identidade":101,"Nome":"Gradagem","Risco":null,"Prevencao":null,"Responsaveis":[]}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasOperacoes, PaginaResultado<Operacao>>(new ObterTodasOperacoes(2, 1))));
            // Activity 10 has only operation 102, so Total is 1.
            Assert.Equal("""
                {"Pagina":1,"Total":1,"Itens":[{"Atividade":{"TipoAtividade":{"Identidade":2,"Nome":"Tratos culturais"},"Identidade":10,"Nome":"Aplicar"},"Identidade":102,"Nome":"Pulverizar","Risco":"Intoxicação","Prevencao":"EPI","Responsaveis":[{"Identidade":3,"Nome":"Carla","Email":"carla@x.com"}]}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasOperacoesPorAtividade, PaginaResultado<Operacao>>(new ObterTodasOperacoesPorAtividade(10, 1, 10))));
            // With one row and size 1, page 2 is empty while Total stays 1.
            Assert.Equal("""
                {"Pagina":2,"Total":1,"Itens":[]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasOperacoesPorAtividade, PaginaResultado<Operacao>>(new ObterTodasOperacoesPorAtividade(10, 2, 1))));
            Assert.Equal("""
                {"Pagina":1,"Total":3,"Itens":[{"Identidade":100,"Nome":"Aração"},{"Identidade":101,"Nome":"Gradagem"},{"Identidade":102,"Nome":"Pulverizar"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesOperacoes, PaginaResultado<NomeOperacao>>(new ObterTodosNomesOperacoes(1, 10))));
            Assert.Equal(3, await banco.Enviar<ContarNumeroOperacoes, long>(new ContarNumeroOperacoes()));
            // Operation 102 has implement 3, two recipes (Herbicida and Fungicida) and Carla as
            // its one responsible. Contracts and configurations have no rows in the data, so both
            // are 0.
            Assert.Equal("""
                {"Identidade":102,"NumeroImplementosOperacao":1,"NumeroContratosOperacionais":0,"NumeroConfiguracoesOperacao":0,"NumeroResponsaveis":1,"NumeroReceitasOperacao":2}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasOperacao, SomaReferenciasOperacao>(new ObterSomaReferenciasOperacao(102))));
        }
    }
}
