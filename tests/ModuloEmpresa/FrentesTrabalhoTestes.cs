/*
 * Checks the work-front queries against two fronts, Norte and Sul, each with one responsible
 * person taken from Dados.Pessoas. The constructor seeds the rows. The single test sends every
 * query message through the shared BancoDados fixture and compares the JSON-serialized answer, or
 * null, with fixed expectations.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.FrentesTrabalho;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloEmpresa
{
    public sealed class FrentesTrabalhoTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public FrentesTrabalhoTestes(BancoDados banco)
        {
            this.banco = banco;
            // The permission columns hold text. The expected JSON shows 'Permitida' read back as 1
            // and 'Negada' as 0, so both fronts cover each value in each column.
            banco.Executar(Dados.Pessoas + """
                INSERT INTO workfront (idworkfront, name, planning_permission, planning_permission_visualization) VALUES (1, 'Norte', 'Permitida', 'Negada'), (2, 'Sul', 'Negada', 'Permitida');
                INSERT INTO workfront_responsible (idworkfront, idperson) VALUES (1, 3), (2, 1);
                """);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            // Front 1 lists only Carla (person 3) as responsible, matching the
            // workfront_responsible row (1, 3).
            Assert.Equal("""
                {"Identidade":1,"Nome":"Norte","PermissaoPlanejamento":1,"PermissaoVisualizacaoPlanejamento":0,"Responsaveis":[{"Identidade":3,"Nome":"Carla","Email":"carla@x.com"}]}
                """, BancoDados.Json(await banco.Enviar<ObterFrenteTrabalho, FrenteTrabalho>(new ObterFrenteTrabalho(1))));
            Assert.Null(await banco.Enviar<ObterFrenteTrabalho, FrenteTrabalho>(new ObterFrenteTrabalho(9)));
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"Identidade":1,"Nome":"Norte","PermissaoPlanejamento":1,"PermissaoVisualizacaoPlanejamento":0,"Responsaveis":[{"Identidade":3,"Nome":"Carla","Email":"carla@x.com"}]},{"Identidade":2,"Nome":"Sul","PermissaoPlanejamento":0,"PermissaoVisualizacaoPlanejamento":1,"Responsaveis":[{"Identidade":1,"Nome":"Ana","Email":"ana@x.com"}]}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasFrentesTrabalho, PaginaResultado<FrenteTrabalho>>(new ObterTodasFrentesTrabalho(1, 10))));
            // Page 1 with size 1 returns only the first front by name, Norte. Total still counts
            // both rows, because it counts every matching row rather than the items on the page.
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"Identidade":1,"Nome":"Norte"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesFrentesTrabalho, PaginaResultado<NomeFrenteTrabalho>>(new ObterTodosNomesFrentesTrabalho(1, 1))));
            Assert.Equal(2, await banco.Enviar<ContarNumeroFrentesTrabalho, long>(new ContarNumeroFrentesTrabalho()));
            // Front 2 has one responsible, from the row (2, 1). Every other reference count is
            // zero because none of those related tables is seeded here.
            Assert.Equal("""
                {"Identidade":2,"NumeroDispositivos":0,"NumeroRegistrosFrenteTrabalhoVeiculo":0,"NumeroVeiculos":0,"NumeroFrentesTrabalhoMicroPlanejamento":0,"NumeroFrentesTrabalhoOrdemServico":0,"NumeroFrentesTrabalhoPlanejamento":0,"NumeroResponsaveis":1}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasFrenteTrabalho, SomaReferenciasFrenteTrabalho>(new ObterSomaReferenciasFrenteTrabalho(2))));
        }
    }
}
