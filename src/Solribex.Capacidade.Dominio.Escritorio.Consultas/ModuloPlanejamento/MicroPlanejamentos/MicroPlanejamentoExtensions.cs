namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.MicroPlanejamentos;

using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;

internal static class MicroPlanejamentoExtensions
{
    public static MicroPlanejamento ComResponsaveis(
        this MicroPlanejamento bloco,
        ResponsavelMicroPlanejamento[] responsaveis)
    {
        return new MicroPlanejamento(bloco.Planejamento, bloco.Identidade, bloco.Nome, bloco.NomeCurto, responsaveis);
    }
}
