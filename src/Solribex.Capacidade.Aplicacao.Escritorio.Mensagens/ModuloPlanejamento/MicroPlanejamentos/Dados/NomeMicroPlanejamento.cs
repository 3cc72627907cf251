namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados
{
    /// <summary>
    /// Identity and name of a micro-planning, without nested data.
    /// </summary>
    public sealed record NomeMicroPlanejamento(int Identidade, string Nome);
}
