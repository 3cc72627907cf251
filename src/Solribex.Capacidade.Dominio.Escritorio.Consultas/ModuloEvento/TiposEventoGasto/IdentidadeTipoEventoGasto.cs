/*
 * Holds an expense event type's int id as the key the expense queries take.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoGasto
{
    internal sealed class IdentidadeTipoEventoGasto
    {
        public IdentidadeTipoEventoGasto(int valor) => Valor = valor;
        public int Valor { get; }
    }
}
