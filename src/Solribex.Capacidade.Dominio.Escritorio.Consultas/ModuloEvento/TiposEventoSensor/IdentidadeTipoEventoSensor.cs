/*
 * Immutable int wrapper used as the typed key for sensor event type queries.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoSensor
{
    internal sealed class IdentidadeTipoEventoSensor
    {
        public IdentidadeTipoEventoSensor(int valor) => Valor = valor;

        public int Valor { get; }
    }
}
