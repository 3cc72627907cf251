/*
 * Result pairing Identidade with a long NumeroEventosAlarme count.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoAlarme.Dados
{
    public sealed record SomaReferenciasTipoEventoAlarme(int Identidade, long NumeroEventosAlarme);
}
