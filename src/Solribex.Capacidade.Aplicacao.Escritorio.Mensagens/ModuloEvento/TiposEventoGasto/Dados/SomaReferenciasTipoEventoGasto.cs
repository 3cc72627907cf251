/*
 * Result pairing Identidade with a long NumeroEventosGasto count.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoGasto.Dados
{
    public sealed record SomaReferenciasTipoEventoGasto(int Identidade, long NumeroEventosGasto);
}
