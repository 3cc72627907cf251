/*
 * Checks the driver query messages, where a driver is the pairing of a person with a vehicle plus
 * a creation time. The vehicle rows come from the vehicle module's seed data, and the driver rows
 * are inserted inline. Each reply is compared as exact JSON.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Motoristas;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Motoristas.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloVeiculo;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloPlanejamento
{
    public sealed class MotoristasTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public MotoristasTestes(BancoDados banco)
        {
            this.banco = banco;
            // The driver rows store datecreate as integer milliseconds. The assertions below
            // expect those values to come back as UTC timestamp strings in DataCriacao.
            banco.Executar(Dados.Pessoas + DadosModuloVeiculo.Veiculos + "INSERT INTO driver (idperson, idvehicle, datecreate) VALUES (1, 1, 1767225600000), (3, 2, 1767312000000);");
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            Assert.Equal("""
                {"Pessoa":{"Identidade":3,"Nome":"Carla"},"Veiculo":{"Identidade":2,"Nome":"Caminhão 07"},"DataCriacao":"2026-01-02T00:00:00Z"}
                """, BancoDados.Json(await banco.Enviar<ObterMotorista, Motorista>(new ObterMotorista(3, 2))));
            // Person 1 drives only vehicle 1, so the pair (1, 2) has no driver row and the reply
            // is null.
            Assert.Null(await banco.Enviar<ObterMotorista, Motorista>(new ObterMotorista(1, 2)));
            // Both drivers fit on page 1 and are ordered by person identity, each with its vehicle
            // and creation time.
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"Pessoa":{"Identidade":1,"Nome":"Ana"},"Veiculo":{"Identidade":1,"Nome":"Trator 01"},"DataCriacao":"2026-01-01T00:00:00Z"},{"Pessoa":{"Identidade":3,"Nome":"Carla"},"Veiculo":{"Identidade":2,"Nome":"Caminhão 07"},"DataCriacao":"2026-01-02T00:00:00Z"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosMotoristas, PaginaResultado<Motorista>>(new ObterTodosMotoristas(1, 10))));
            Assert.Equal(2, await banco.Enviar<ContarNumeroMotoristas, long>(new ContarNumeroMotoristas()));
            // The summary echoes the person and vehicle keys it was given and carries no counters.
            Assert.Equal("""
                {"IdentidadePessoa":3,"IdentidadeVeiculo":2}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasMotorista, SomaReferenciasMotorista>(new ObterSomaReferenciasMotorista(3, 2))));
        }
    }
}
