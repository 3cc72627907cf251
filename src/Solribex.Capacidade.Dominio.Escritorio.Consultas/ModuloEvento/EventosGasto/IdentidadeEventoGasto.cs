/*
 * Wraps an int as the typed key used to look up one EventoGasto.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosGasto
{
    internal sealed class IdentidadeEventoGasto
    {
        public IdentidadeEventoGasto(int valor)
        {
            Valor = valor;
        }

        public int Valor { get; }
    }
}
