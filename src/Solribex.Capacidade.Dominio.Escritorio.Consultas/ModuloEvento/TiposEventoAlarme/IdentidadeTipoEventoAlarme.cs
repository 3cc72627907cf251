/*
 * Typed int key for TipoEventoAlarme lookups. TipoEventoAlarmeDatabaseAdapter.ToDbParameters turns
 * it into idalarmeventtype.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoAlarme
{
    internal sealed class IdentidadeTipoEventoAlarme
    {
        public IdentidadeTipoEventoAlarme(int valor) => Valor = valor;

        public int Valor { get; }
    }
}
