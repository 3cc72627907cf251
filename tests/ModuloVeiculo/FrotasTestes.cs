/*
 * Checks each fleet query message against seeded data. The constructor adds Dados.Pessoas and the
 * shared vehicle data, and the single fact compares each serialised reply to literal JSON. Fleet 1
 * has a checklist, two responsible people and one vehicle. Fleet 2 has no checklist and one
 * responsible, so both nested shapes are exercised.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloVeiculo
{
    public sealed class FrotasTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public FrotasTestes(BancoDados banco)
        {
            this.banco = banco;
            // The extra fleet_responsible row gives fleet 1 a second responsible person (person 2)
            // on top of its (1, 1) row in the vehicle data, so Responsaveis holds two entries
            // listed by id.
            banco.Executar(Dados.Pessoas + DadosModuloVeiculo.Veiculos + "INSERT INTO fleet_responsible (idfleet, idperson) VALUES (1, 2);");
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            Assert.Equal("""
                {"Identidade":1,"Nome":"Tratores","ChecklistVeiculo":{"Identidade":1,"Nome":"Checklist trator"},"Responsaveis":[{"Identidade":1,"Nome":"Ana","Email":"ana@x.com"},{"Identidade":2,"Nome":"Bruno","Email":null}]}
                """, BancoDados.Json(await banco.Enviar<ObterFrota, Frota>(new ObterFrota(1))));
            Assert.Null(await banco.Enviar<ObterFrota, Frota>(new ObterFrota(9)));
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"Identidade":1,"Nome":"Tratores","ChecklistVeiculo":{"Identidade":1,"Nome":"Checklist trator"},"Responsaveis":[{"Identidade":1,"Nome":"Ana","Email":"ana@x.com"},{"Identidade":2,"Nome":"Bruno","Email":null}]},{"Identidade":2,"Nome":"Caminhões","ChecklistVeiculo":null,"Responsaveis":[{"Identidade":3,"Nome":"Carla","Email":"carla@x.com"}]}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodasFrotas, PaginaResultado<Frota>>(new ObterTodasFrotas(1, 10))));
            // Names are sorted alphabetically, so "Caminhões" precedes "Tratores" even though its
            // id is higher.
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"Identidade":2,"Nome":"Caminhões"},{"Identidade":1,"Nome":"Tratores"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesFrotas, PaginaResultado<NomeFrota>>(new ObterTodosNomesFrotas(1, 10))));
            Assert.Equal(2, await banco.Enviar<ContarNumeroFrotas, long>(new ContarNumeroFrotas()));
            // No activity fleet rows are seeded, so NumeroFrotasAtividade is 0. The 2 responsibles
            // and 1 vehicle follow from the seed rows for fleet 1.
            Assert.Equal("""
                {"Identidade":1,"NumeroFrotasAtividade":0,"NumeroResponsaveis":2,"NumeroVeiculos":1}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasFrota, SomaReferenciasFrota>(new ObterSomaReferenciasFrota(1))));
        }
    }
}
