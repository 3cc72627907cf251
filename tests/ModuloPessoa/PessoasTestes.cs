/*
 * Checks person queries against Dados.Pessoas, adding company and job title responsible links for
 * person 1. The first lookup is compared as whole JSON. Later checks compare selected fields,
 * identity lists or tuples, so only those values are pinned.
 */
using System.Linq;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Pessoas;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Pessoas.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloPessoa
{
    public sealed class PessoasTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public PessoasTestes(BancoDados banco)
        {
            this.banco = banco;
            // Person 1 is responsible for both companies and for job title 1, which sets the
            // reference figures checked at the end.
            banco.Executar(Dados.Pessoas + """
                INSERT INTO company_responsible (idcompany, idperson) VALUES (1, 1), (2, 1);
                INSERT INTO jobtitle_responsible (idjobtitle, idperson) VALUES (1, 1);
                """);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            // Ana's record nests her company and title by name, and her secondary phone is null.
            Assert.Equal("""
                {"Identidade":1,"Nome":"Ana","Empresa":{"Identidade":1,"Nome":"Fazendas Reunidas"},"Cargo":{"Identidade":1,"Nome":"Agrônomo"},"Pais":"Brasil","Estado":"GO","Cidade":"Rio Verde","Email":"ana@x.com","TelefonePrincipal":"+5562999","TelefoneSecundario":null,"Idioma":"pt","NivelAcesso":1,"Login":"ana","Senha":"s1"}
                """, BancoDados.Json(await banco.Enviar<ObterPessoa, Pessoa>(new ObterPessoa(1))));
            Assert.Null(await banco.Enviar<ObterPessoa, Pessoa>(new ObterPessoa(9)));

            // Page 2 of size 2 over 3 people holds only the third, Carla. Single throws unless
            // exactly one item came back, and the later indexing relies on that.
            var pagina = await banco.Enviar<ObterTodasPessoas, PaginaResultado<Pessoa>>(new ObterTodasPessoas(2, 2));
            Assert.Equal((3, "Carla", "Fazendas Reunidas", "Operador", "+5511"), (pagina.Total, pagina.Itens.Single().Nome, pagina.Itens[0].Empresa.Nome, pagina.Itens[0].Cargo.Nome, pagina.Itens[0].TelefoneSecundario));

            var comEmail = await banco.Enviar<ObterTodasPessoasComEmail, PaginaResultado<Pessoa>>(new ObterTodasPessoasComEmail(1, 10));
            // Person 2 is left out of this list, so only identities 1 and 3 appear.
            Assert.Equal([1, 3], comEmail.Itens.Select(x => x.Identidade));

            var nomes = await banco.Enviar<ObterTodosNomesPessoas, PaginaResultado<NomePessoa>>(new ObterTodosNomesPessoas(1, 10));
            // Names come back in alphabetical order.
            Assert.Equal(["Ana", "Bruno", "Carla"], nomes.Itens.Select(x => x.Nome));

            var nomesComEmail = await banco.Enviar<ObterTodosNomesPessoasComEmail, PaginaResultado<NomeEmailPessoa>>(new ObterTodosNomesPessoasComEmail(1, 10));
            Assert.Equal("""{"Pagina":1,"Total":2,"Itens":[{"Identidade":1,"Nome":"Ana","Email":"ana@x.com"},{"Identidade":3,"Nome":"Carla","Email":"carla@x.com"}]}""", BancoDados.Json(nomesComEmail));

            Assert.Equal(3, await banco.Enviar<ContarNumeroPessoas, long>(new ContarNumeroPessoas()));

            var soma = await banco.Enviar<ObterSomaReferenciasPessoa, SomaReferenciasPessoa>(new ObterSomaReferenciasPessoa(1));
            // Two company_responsible rows and one jobtitle_responsible row for person 1 give 2
            // and 1. NumeroMotoristas is 0 for this person.
            Assert.Equal((1, 2, 1, 0), (soma.Identidade, soma.NumeroResponsaveisEmpresa, soma.NumeroResponsaveisCargo, soma.NumeroMotoristas));
        }
    }
}
