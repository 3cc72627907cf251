namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados
{
    // Responsaveis é opcional: MicroPlanejamentoDatabaseAdapter passa quatro argumentos, MicroPlanejamentoExtensions.ComResponsaveis cinco.
    public sealed record MicroPlanejamento(PlanejamentoMicroPlanejamento Planejamento, int Identidade, string Nome, string NomeCurto, ResponsavelMicroPlanejamento[] Responsaveis = null) : Monitoravel<ResponsavelMicroPlanejamento>;
}
