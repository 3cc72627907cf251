namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados
{
    /// <summary>
    /// Reference totals for one micro-planning, held as long counts of responsible persons, service
    /// orders, tactical contracts and work fronts.
    /// </summary>
    public sealed record SomaReferenciasMicroPlanejamento(int Identidade, long NumeroResponsaveis, long NumeroOrdensServico, long NumeroContratosTaticos, long NumeroFrentesTrabalhoMicroPlanejamento);
}
