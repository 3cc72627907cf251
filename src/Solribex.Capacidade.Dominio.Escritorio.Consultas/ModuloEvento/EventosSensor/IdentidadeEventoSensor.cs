/*
 * Typed wrapper around an int key, used as the input of EventoSensor lookups.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosSensor
{
    internal sealed class IdentidadeEventoSensor
    {
        public IdentidadeEventoSensor(int valor) => Valor = valor;

        public int Valor { get; }
    }
}
