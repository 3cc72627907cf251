/*
 * Request for the SomaReferenciasTipoEventoManutencao of one Identidade.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoManutencao
{
    public sealed record ObterSomaReferenciasTipoEventoManutencao(int Identidade);
}
