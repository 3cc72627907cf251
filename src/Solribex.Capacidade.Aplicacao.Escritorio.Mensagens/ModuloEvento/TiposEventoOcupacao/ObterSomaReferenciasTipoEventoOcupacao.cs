/*
 * Request for the SomaReferenciasTipoEventoOcupacao of one Identidade.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoOcupacao
{
    public sealed record ObterSomaReferenciasTipoEventoOcupacao(int Identidade);
}
