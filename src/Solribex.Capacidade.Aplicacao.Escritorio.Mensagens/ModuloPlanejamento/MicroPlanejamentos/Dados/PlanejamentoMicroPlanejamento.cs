namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados
{
    /// <summary>
    /// Identity and name pair used as the Planejamento inside MicroPlanejamentoOrdemServico.
    /// </summary>
    public sealed record PlanejamentoMicroPlanejamento(int Identidade, string Nome);
}
