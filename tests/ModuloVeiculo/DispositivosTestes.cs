/*
 * Checks each device query message against a small seeded database. The constructor inserts a work
 * front and two devices into the shared BancoDados. The single fact sends every message through
 * banco.Enviar, serialises the reply with BancoDados.Json and compares it to literal JSON. Device
 * 1 has a work front and device 2 has none, so both the filled and the null nested cases are
 * covered.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Dispositivos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Dispositivos.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloVeiculo
{
    public sealed class DispositivosTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public DispositivosTestes(BancoDados banco)
        {
            this.banco = banco;
            // Device 2 is stored with a NULL idworkfront, which the full listing must render as
            // "FrenteTrabalho":null.
            banco.Executar(Dados.Pessoas + """
                INSERT INTO workfront (idworkfront, name, planning_permission, planning_permission_visualization) VALUES (1, 'Norte', 'Permitida', 'Negada');
                INSERT INTO device (iddevice, name, idcompany, idworkfront) VALUES (1, 'Tablet A', 1, 1), (2, 'GPS B', 2, NULL);
                """);
        }

        [Fact]
        public async Task Responde_cada_mensagem_com_as_linhas_inseridas()
        {
            Assert.Equal("""
                {"Identidade":1,"Nome":"Tablet A","Empresa":{"Identidade":1,"Nome":"Fazendas Reunidas"},"FrenteTrabalho":{"Identidade":1,"Nome":"Norte"}}
                """, BancoDados.Json(await banco.Enviar<ObterDispositivo, Dispositivo>(new ObterDispositivo(1))));
            // Id 9 was never inserted, so a lookup miss must come back as null.
            Assert.Null(await banco.Enviar<ObterDispositivo, Dispositivo>(new ObterDispositivo(9)));
            // Full records are listed in id order, 1 then 2. The argument (1, 10) asks for page 1
            // of up to 10 items.
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"Identidade":1,"Nome":"Tablet A","Empresa":{"Identidade":1,"Nome":"Fazendas Reunidas"},"FrenteTrabalho":{"Identidade":1,"Nome":"Norte"}},{"Identidade":2,"Nome":"GPS B","Empresa":{"Identidade":2,"Nome":"Agro Sul"},"FrenteTrabalho":null}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosDispositivos, PaginaResultado<Dispositivo>>(new ObterTodosDispositivos(1, 10))));
            // The name listing is ordered by name instead, so "GPS B" comes before "Tablet A" even
            // though its id is higher.
            Assert.Equal("""
                {"Pagina":1,"Total":2,"Itens":[{"Identidade":2,"Nome":"GPS B"},{"Identidade":1,"Nome":"Tablet A"}]}
                """, BancoDados.Json(await banco.Enviar<ObterTodosNomesDispositivos, PaginaResultado<NomeDispositivo>>(new ObterTodosNomesDispositivos(1, 10))));
            Assert.Equal(2, await banco.Enviar<ContarNumeroDispositivos, long>(new ContarNumeroDispositivos()));
            // The device reference sum carries only the id, with no count fields.
            Assert.Equal("""
                {"Identidade":2}
                """, BancoDados.Json(await banco.Enviar<ObterSomaReferenciasDispositivo, SomaReferenciasDispositivo>(new ObterSomaReferenciasDispositivo(2))));
        }
    }
}
