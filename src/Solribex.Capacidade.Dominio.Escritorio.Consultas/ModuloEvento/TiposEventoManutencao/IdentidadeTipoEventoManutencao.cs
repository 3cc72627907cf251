/*
 * Immutable int wrapper used as the typed key for the maintenance event type queries.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoManutencao
{
    internal sealed class IdentidadeTipoEventoManutencao
    {
        public IdentidadeTipoEventoManutencao(int valor) => Valor = valor;

        public int Valor { get; }
    }
}
