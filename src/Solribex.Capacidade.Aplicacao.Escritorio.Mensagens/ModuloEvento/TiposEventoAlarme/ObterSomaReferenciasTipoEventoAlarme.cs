/*
 * Request for the SomaReferenciasTipoEventoAlarme of one Identidade.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoAlarme
{
    public sealed record ObterSomaReferenciasTipoEventoAlarme(int Identidade);
}
