/*
 * Immutable int wrapper used as the typed key for occupation event type queries.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoOcupacao
{
    internal sealed class IdentidadeTipoEventoOcupacao
    {
        public IdentidadeTipoEventoOcupacao(int valor) => Valor = valor;

        public int Valor { get; }
    }
}
