/*
 * Checks the company queries against a seeded database. The constructor adds responsible-person
 * links and one work shift on top of Dados.Pessoas. The single test sends each company message
 * through the shared BancoDados fixture and compares the serialized reply, or null, with fixed
 * JSON. Companies 1 and 2 and people 1 to 3, which appear in the expected JSON, are not inserted
 * by this class's own script.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Empresas;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Empresas.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloEmpresa
{
    /// <summary>
    /// IClassFixture gives every test in this class the same BancoDados instance.
    /// </summary>
    public sealed class EmpresasTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public EmpresasTestes(BancoDados banco)
        {
            this.banco = banco;
            // xUnit creates a new instance of the class for each test, so this script runs once
            // per Fact against that shared instance. Company 2 gets three responsibles and one
            // shift, and company 1 gets one responsible.
            banco.Executar(Dados.Pessoas + """
                INSERT INTO company_responsible (idcompany, idperson) VALUES (1, 3), (2, 1), (2, 2), (2, 3);
                INSERT INTO workshift (idworkshift, name, start, "end", idcompany) VALUES (1, 'Manhã', 6, 14, 2);
                """);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            // Responsaveis come back ordered by person identity, and Bruno's missing email
            // serializes as null rather than being dropped.
            Assert.Equal("""
                {"Identidade":2,"Nome":"Agro Sul","Cidade":null,"Estado":null,"Pais":null,"Responsaveis":[{"Identidade":1,"Nome":"Ana","Email":"ana@x.com"},{"Identidade":2,"Nome":"Bruno","Email":null},{"Identidade":3,"Nome":"Carla","Email":"carla@x.com"}]}
                """, BancoDados.Json(await banco.Enviar<ObterEmpresa, Empresa>(new ObterEmpresa(2))));
            // An identity that was never seeded yields null rather than an exception.
            Assert.Null(await banco.Enviar<ObterEmpresa, Empresa>(new ObterEmpresa(9)));
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"Identidade":1,"Nome":"Fazendas Reunidas","Cidade":"Rio Verde","Estado":"GO","Pais":"Brasil","Responsaveis":[{"Identidade":3,"Nome":"Carla","Email":"carla@x.com"}]},{"Identidade":2,"Nome":"Agro Sul","Cidade":null,"Estado":null,"Pais":null,"Responsaveis":[{"Identidade":1,"Nome":"Ana","Email":"ana@x.com"},{"Identidade":2,"Nome":"Bruno","Email":null},{"Identidade":3,"Nome":"Carla","Email":"carla@x.com"}]}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasEmpresas, PaginaResultado<Empresa>>(new ObterTodasEmpresas(1, 10))));
            // The name list is ordered by name, so Agro Sul (2) comes before Fazendas Reunidas
            // (1), unlike the full list above, which follows identity.
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"Identidade":2,"Nome":"Agro Sul"},{"Identidade":1,"Nome":"Fazendas Reunidas"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesEmpresas, PaginaResultado<NomeEmpresa>>(new ObterTodosNomesEmpresas(1, 10))));
            Assert.Equal(2, await banco.Enviar<ContarNumeroEmpresas, long>(new ContarNumeroEmpresas()));
            // NumeroResponsaveis 3 and NumeroTurnos 1 come from the rows inserted in the
            // constructor; the other counts reflect tables this class does not fill.
            Assert.Equal("""
                {"Identidade":2,"NumeroResponsaveis":3,"NumeroDispositivos":0,"NumeroFazendas":0,"NumeroImplementos":0,"NumeroPessoas":1,"NumeroVeiculos":0,"NumeroTurnos":1}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasEmpresa, SomaReferenciasEmpresa>(new ObterSomaReferenciasEmpresa(2))));
        }
    }
}
