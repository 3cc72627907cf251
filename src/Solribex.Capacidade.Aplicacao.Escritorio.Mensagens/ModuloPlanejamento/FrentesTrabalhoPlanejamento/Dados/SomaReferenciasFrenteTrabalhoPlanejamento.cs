namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento.Dados
{
    /// <summary>
    /// Work-front and planning identities keying a reference result; unlike other SomaReferencias
    /// records, it carries no counts.
    /// </summary>
    public sealed record SomaReferenciasFrenteTrabalhoPlanejamento(int IdentidadeFrenteTrabalho, int IdentidadePlanejamento);
}
