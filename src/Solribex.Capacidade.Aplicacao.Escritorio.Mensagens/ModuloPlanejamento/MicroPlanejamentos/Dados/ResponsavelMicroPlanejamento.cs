namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados
{
    /// <summary>
    /// Responsible person of a micro-planning: identity, name and email, implementing Responsavel.
    /// </summary>
    public sealed record ResponsavelMicroPlanejamento(int Identidade, string Nome, string Email) : Responsavel;
}
