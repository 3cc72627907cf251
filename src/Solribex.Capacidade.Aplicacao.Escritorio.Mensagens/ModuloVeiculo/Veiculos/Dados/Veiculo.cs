/*
 * Full vehicle with nested company, fleet and work front; each float? setting, such as power,
 * width, telemetry intervals and stop timings, may be null.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Veiculos.Dados
{
    public sealed record Veiculo(int Identidade, string Nome, EmpresaVeiculo Empresa, FrotaVeiculo Frota, FrenteTrabalhoVeiculo FrenteTrabalho, float? Potencia, string Marca, string Modelo, float? Largura, float? IntervaloEnvioTelemetria, float? IntervaloRegistroTelemetria, float? TempoEntradaParada, float? TempoSaidaParada, float? VelocidadeMinimaEntradaParada);
}
