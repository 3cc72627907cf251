/*
 * Sends each app query through the container over its own rows, inserted directly rather than from
 * Dados. There are three apps: two activities use app 1, one uses app 2 and none uses app 3. Each
 * result is compared as a value, and an absent id is expected to give null.
 */
using System.Linq;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Aplicativos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Aplicativos.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloAtividade
{
    public sealed class AplicativosTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public AplicativosTestes(BancoDados banco)
        {
            this.banco = banco;
            // This runs once per test method, since xUnit builds a new instance for each. A second
            // test in this class would insert the same rows again into the fixture database the
            // class shares.
            banco.Executar("""
                INSERT INTO app (idapp, name) VALUES (1, 'Pulverização'), (2, 'Colheita'), (3, 'Adubação');
                INSERT INTO activitytype (idactivitytype, name) VALUES (1, 'Tratos culturais');
                INSERT INTO activity (idactivity, name, idactivitytype, idapp) VALUES (10, 'Aplicar', 1, 1), (11, 'Secar', 1, 1), (12, 'Colher', 1, 2);
                """);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            Assert.Equal(new Aplicativo(2, "Colheita"), await banco.Enviar<ObterAplicativo, Aplicativo>(new ObterAplicativo(2)));
            Assert.Null(await banco.Enviar<ObterAplicativo, Aplicativo>(new ObterAplicativo(99)));

            // Page 1 of size 2 holds apps 1 and 2, while Total still counts all three rows.
            var pagina = await banco.Enviar<ObterTodosAplicativos, PaginaResultado<Aplicativo>>(new ObterTodosAplicativos(1, 2));
            Assert.Equal(3, pagina.Total);
            Assert.Equal([new Aplicativo(1, "Pulverização"), new Aplicativo(2, "Colheita")], pagina.Itens.ToArray());

            var nomes = await banco.Enviar<ObterTodosNomesAplicativos, PaginaResultado<NomeAplicativo>>(new ObterTodosNomesAplicativos(1, 10));
            // Names come in name order, not id order, so Adubação (id 3) comes first.
            Assert.Equal(["Adubação", "Colheita", "Pulverização"], nomes.Itens.Select(x => x.Nome));

            Assert.Equal(3, await banco.Enviar<ContarNumeroAplicativos, long>(new ContarNumeroAplicativos()));
            // The sums for app 1 count its two activities, 10 and 11; app 3 has none, so its count
            // is 0.
            Assert.Equal(new SomaReferenciasAplicativo(1, 2), await banco.Enviar<ObterSomaReferenciasAplicativo, SomaReferenciasAplicativo>(new ObterSomaReferenciasAplicativo(1)));
            Assert.Equal(new SomaReferenciasAplicativo(3, 0), await banco.Enviar<ObterSomaReferenciasAplicativo, SomaReferenciasAplicativo>(new ObterSomaReferenciasAplicativo(3)));
        }
    }
}
