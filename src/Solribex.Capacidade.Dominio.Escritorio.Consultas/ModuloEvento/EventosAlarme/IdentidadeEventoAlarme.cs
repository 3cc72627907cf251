/*
 * Wraps an int as the typed key used to look up one EventoAlarme.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosAlarme
{
    internal sealed class IdentidadeEventoAlarme
    {
        public IdentidadeEventoAlarme(int valor)
        {
            Valor = valor;
        }

        public int Valor { get; }
    }
}
