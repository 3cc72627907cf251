/*
 * Request for the SomaReferenciasEventoManutencao of the given Identidade.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosManutencao
{
    public sealed record ObterSomaReferenciasEventoManutencao(int Identidade);
}
