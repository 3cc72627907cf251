/*
 * Request for the SomaReferenciasEventoOcupacao result of one Identidade.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosOcupacao
{
    public sealed record ObterSomaReferenciasEventoOcupacao(int Identidade);
}
