/*
 * Result pairing Identidade with a long NumeroEventosOcupacao count.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoOcupacao.Dados
{
    public sealed record SomaReferenciasTipoEventoOcupacao(int Identidade, long NumeroEventosOcupacao);
}
