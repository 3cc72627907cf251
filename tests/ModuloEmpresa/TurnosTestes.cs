/*
 * Checks the work-shift queries against two shifts, one per company, each with one responsible
 * person. The constructor seeds them over Dados.Pessoas, and the test compares each serialized
 * reply with fixed JSON, or with null for a missing shift.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Turnos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Turnos.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloEmpresa
{
    public sealed class TurnosTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public TurnosTestes(BancoDados banco)
        {
            this.banco = banco;
            // Shift 1 ends at 14.5, a fractional hour. Shift 2 runs from 22 to 6, so an end before
            // its start is stored and returned as is.
            banco.Executar(Dados.Pessoas + """
                INSERT INTO workshift (idworkshift, name, start, "end", idcompany) VALUES (1, 'Manhã', 6, 14.5, 1), (2, 'Noite', 22, 6, 2);
                INSERT INTO workshift_responsible (idworkshift, idperson) VALUES (1, 1), (2, 3);
                """);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            // Empresa is embedded as identity plus name, resolved from idcompany 1.
            Assert.Equal("""
                {"Identidade":1,"Nome":"Manhã","Empresa":{"Identidade":1,"Nome":"Fazendas Reunidas"},"HoraInicio":6,"HoraFim":14.5,"Responsaveis":[{"Identidade":1,"Nome":"Ana","Email":"ana@x.com"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTurno, Turno>(new ObterTurno(1))));
            Assert.Null(await banco.Enviar<ObterTurno, Turno>(new ObterTurno(9)));
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"Identidade":1,"Nome":"Manhã","Empresa":{"Identidade":1,"Nome":"Fazendas Reunidas"},"HoraInicio":6,"HoraFim":14.5,"Responsaveis":[{"Identidade":1,"Nome":"Ana","Email":"ana@x.com"}]},{"Identidade":2,"Nome":"Noite","Empresa":{"Identidade":2,"Nome":"Agro Sul"},"HoraInicio":22,"HoraFim":6,"Responsaveis":[{"Identidade":3,"Nome":"Carla","Email":"carla@x.com"}]}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosTurnos, PaginaResultado<Turno>>(new ObterTodosTurnos(1, 10))));
            // Here name order and identity order agree: Manhã (1) before Noite (2).
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"Identidade":1,"Nome":"Manhã"},{"Identidade":2,"Nome":"Noite"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesTurnos, PaginaResultado<NomeTurno>>(new ObterTodosNomesTurnos(1, 10))));
            Assert.Equal(2, await banco.Enviar<ContarNumeroTurnos, long>(new ContarNumeroTurnos()));
            // For a shift, only responsibles are counted; shift 2 has the single row (2, 3).
            Assert.Equal("""
                {"Identidade":2,"NumeroResponsaveis":1}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasTurno, SomaReferenciasTurno>(new ObterSomaReferenciasTurno(2))));
        }
    }
}
