/*
 * Checks each vehicle work-front history query message. History rows are keyed by a millisecond
 * timestamp together with the work front and vehicle ids. The constructor seeds two such rows for
 * vehicle 1, and the single fact compares each serialised reply to literal JSON, including how the
 * key renders as a UTC instant.
 */
using System;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloVeiculo
{
    public sealed class RegistrosFrenteTrabalhoVeiculoTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public RegistrosFrenteTrabalhoVeiculoTestes(BancoDados banco)
        {
            this.banco = banco;
            // Both keys are milliseconds since the Unix epoch. The second key ends in 500, which
            // the replies show as a .5 second fraction.
            banco.Executar(Dados.Pessoas + DadosModuloVeiculo.Veiculos
                + "INSERT INTO history_workfront_vehicle (idhistory_workfront_vehicle, idworkfront, idvehicle) VALUES (1767225600000, 1, 1), (1767312000500, 2, 1);");
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            // This instant equals the second row's key, 1767312000500 ms. It is built with 500
            // milliseconds and UTC kind so that it matches that key exactly.
            var registro = new DateTime(2026, 1, 2, 0, 0, 0, 500, DateTimeKind.Utc);
            Assert.Equal("""
                {"Identidade":"2026-01-02T00:00:00.5Z","IdentidadeFrenteTrabalho":2,"IdentidadeVeiculo":1}
                """, BancoDados.Json(await banco.Enviar<ObterRegistroFrenteTrabalhoVeiculo, RegistroFrenteTrabalhoVeiculo>(new ObterRegistroFrenteTrabalhoVeiculo(registro, 2, 1))));
            // The instant and vehicle are the same but work front 1 finds nothing, so the lookup
            // has to match all three parts of the key.
            Assert.Null(await banco.Enviar<ObterRegistroFrenteTrabalhoVeiculo, RegistroFrenteTrabalhoVeiculo>(new ObterRegistroFrenteTrabalhoVeiculo(registro, 1, 1)));
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"Identidade":"2026-01-01T00:00:00Z","IdentidadeFrenteTrabalho":1,"IdentidadeVeiculo":1},{"Identidade":"2026-01-02T00:00:00.5Z","IdentidadeFrenteTrabalho":2,"IdentidadeVeiculo":1}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosRegistrosFrenteTrabalhoVeiculo, PaginaResultado<RegistroFrenteTrabalhoVeiculo>>(new ObterTodosRegistrosFrenteTrabalhoVeiculo(1, 10))));
            Assert.Equal(2, await banco.Enviar<ContarNumeroRegistrosFrenteTrabalhoVeiculo, long>(new ContarNumeroRegistrosFrenteTrabalhoVeiculo()));
            // The reference sum takes the raw long key and echoes it back as a number, not as an
            // ISO string.
            Assert.Equal("""
                {"Identidade":1767312000500,"IdentidadeFrenteTrabalho":2,"IdentidadeVeiculo":1}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasRegistroFrenteTrabalhoVeiculo, SomaReferenciasRegistroFrenteTrabalhoVeiculo>(new ObterSomaReferenciasRegistroFrenteTrabalhoVeiculo(1767312000500, 2, 1))));
        }
    }
}
