namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento.Dados
{
    /// <summary>
    /// Identity and name of a work front inside planning data.
    /// </summary>
    public sealed record FrenteTrabalhoFrenteTrabalhoPlanejamento(int Identidade, string Nome);
}
