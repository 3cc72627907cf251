namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento
{
    /// <summary>
    /// Lookup request keyed by both work-front and planning identity.
    /// </summary>
    public sealed record ObterFrenteTrabalhoPlanejamento(int IdentidadeFrenteTrabalho, int IdentidadePlanejamento);
}
