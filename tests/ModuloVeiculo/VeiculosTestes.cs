/*
 * Checks each vehicle query message against seeded data. The constructor adds people, the shared
 * vehicle data, two drivers for vehicle 1 and one work-front history row, and the single fact
 * compares each serialised reply to literal JSON. Vehicle 1 has every optional column filled and
 * vehicle 2 has them all NULL, so both shapes are checked.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Veiculos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Veiculos.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloVeiculo
{
    public sealed class VeiculosTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public VeiculosTestes(BancoDados banco)
        {
            this.banco = banco;
            // The driver rows for persons 1 and 3, plus the single history row, are what the
            // reference sum counts for vehicle 1.
            banco.Executar(Dados.Pessoas + DadosModuloVeiculo.Veiculos + """
                INSERT INTO driver (idperson, idvehicle, datecreate) VALUES (1, 1, 1767225600), (3, 1, 1767312000);
                INSERT INTO history_workfront_vehicle (idhistory_workfront_vehicle, idworkfront, idvehicle) VALUES (1767225600000, 1, 1);
                """);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            Assert.Equal("""
                {"Identidade":1,"Nome":"Trator 01","Empresa":{"Identidade":1,"Nome":"Fazendas Reunidas"},"Frota":{"Identidade":1,"Nome":"Tratores"},"FrenteTrabalho":{"Identidade":1,"Nome":"Norte"},"Potencia":180,"Marca":"Valtra","Modelo":"BH180","Largura":2.5,"IntervaloEnvioTelemetria":30,"IntervaloRegistroTelemetria":10,"TempoEntradaParada":60,"TempoSaidaParada":30,"VelocidadeMinimaEntradaParada":1.5}
                """, BancoDados.Json(await banco.Enviar<ObterVeiculo, Veiculo>(new ObterVeiculo(1))));
            Assert.Null(await banco.Enviar<ObterVeiculo, Veiculo>(new ObterVeiculo(9)));
            // The argument (2, 1) asks for page 2 with one item per page, so only vehicle 2 comes
            // back. Total still reports both rows, not the page count.
            Assert.Equal("""
                {"Pagina":2,"Total":2,"Itens":[{"Identidade":2,"Nome":"Caminhão 07","Empresa":{"Identidade":2,"Nome":"Agro Sul"},"Frota":{"Identidade":2,"Nome":"Caminhões"},"FrenteTrabalho":null,"Potencia":null,"Marca":null,"Modelo":null,"Largura":null,"IntervaloEnvioTelemetria":null,"IntervaloRegistroTelemetria":null,"TempoEntradaParada":null,"TempoSaidaParada":null,"VelocidadeMinimaEntradaParada":null}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosVeiculos, PaginaResultado<Veiculo>>(new ObterTodosVeiculos(2, 1))));
            // The name listing is sorted by name, so "Caminhão 07" precedes "Trator 01".
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"Identidade":2,"Nome":"Caminhão 07"},{"Identidade":1,"Nome":"Trator 01"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesVeiculos, PaginaResultado<NomeVeiculo>>(new ObterTodosNomesVeiculos(1, 10))));
            Assert.Equal(2, await banco.Enviar<ContarNumeroVeiculos, long>(new ContarNumeroVeiculos()));
            // NumeroMotoristas is 2, from the two driver rows, and
            // NumeroRegistrosFrenteTrabalhoVeiculo is 1, from the single history row.
            Assert.Equal("""
                {"Identidade":1,"NumeroMotoristas":2,"NumeroRegistrosFrenteTrabalhoVeiculo":1}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasVeiculo, SomaReferenciasVeiculo>(new ObterSomaReferenciasVeiculo(1))));
        }
    }
}
