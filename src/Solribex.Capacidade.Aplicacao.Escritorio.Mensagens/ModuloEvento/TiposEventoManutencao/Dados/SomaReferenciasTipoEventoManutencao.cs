/*
 * Result pairing Identidade with a long NumeroEventosManutencao count.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoManutencao.Dados
{
    public sealed record SomaReferenciasTipoEventoManutencao(int Identidade, long NumeroEventosManutencao);
}
