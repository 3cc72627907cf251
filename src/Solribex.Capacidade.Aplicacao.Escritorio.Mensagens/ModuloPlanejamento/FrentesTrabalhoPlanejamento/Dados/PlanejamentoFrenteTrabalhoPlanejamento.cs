namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento.Dados
{
    /// <summary>
    /// Identity and name of the planning side of this data.
    /// </summary>
    public sealed record PlanejamentoFrenteTrabalhoPlanejamento(int Identidade, string Nome);
}
