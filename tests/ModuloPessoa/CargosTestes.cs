/*
 * Checks job title queries. The titles come from Dados.Pessoas, and responsible links are added
 * inline: title 1 to persons 1 and 3, title 2 to person 3. Answers list each title's responsibles
 * and are compared as JSON text.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Cargos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Cargos.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloPessoa
{
    public sealed class CargosTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public CargosTestes(BancoDados banco)
        {
            this.banco = banco;
            // Only the responsible links are added here. The titles, and the people who hold them,
            // already come from Dados.Pessoas.
            banco.Executar(Dados.Pessoas + "INSERT INTO jobtitle_responsible (idjobtitle, idperson) VALUES (1, 1), (1, 3), (2, 3);");
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            // Title 1 has links to persons 1 and 3, listed in that order with their names and
            // emails.
            Assert.Equal("""
                {"Identidade":1,"Nome":"Agrônomo","Responsaveis":[{"Identidade":1,"Nome":"Ana","Email":"ana@x.com"},{"Identidade":3,"Nome":"Carla","Email":"carla@x.com"}]}
                """, BancoDados.Json(await banco.Enviar<ObterCargo, Cargo>(new ObterCargo(1))));
            Assert.Null(await banco.Enviar<ObterCargo, Cargo>(new ObterCargo(9)));
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"Identidade":1,"Nome":"Agrônomo","Responsaveis":[{"Identidade":1,"Nome":"Ana","Email":"ana@x.com"},{"Identidade":3,"Nome":"Carla","Email":"carla@x.com"}]},{"Identidade":2,"Nome":"Operador","Responsaveis":[{"Identidade":3,"Nome":"Carla","Email":"carla@x.com"}]}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosCargos, PaginaResultado<Cargo>>(new ObterTodosCargos(1, 10))));
            // Page 2 of size 1 over the two titles holds only Operador.
            Assert.Equal("""
                {"Pagina":2,"Total":2,"Itens":[{"Identidade":2,"Nome":"Operador"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesCargos, PaginaResultado<NomeCargo>>(new ObterTodosNomesCargos(2, 1))));
            Assert.Equal(2, await banco.Enviar<ContarNumeroCargos, long>(new ContarNumeroCargos()));
            // Title 2 has one responsible link, (2, 3). NumeroPessoas 2 does not come from the
            // rows inserted here, so it depends on Dados.Pessoas.
            Assert.Equal("""
                {"Identidade":2,"NumeroResponsaveis":1,"NumeroPessoas":2}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasCargo, SomaReferenciasCargo>(new ObterSomaReferenciasCargo(2))));
        }
    }
}
