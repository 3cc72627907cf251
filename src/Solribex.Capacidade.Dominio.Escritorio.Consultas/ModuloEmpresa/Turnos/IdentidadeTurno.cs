/*
 * Wraps a shift's integer key so it can be passed to queries and turned into database parameters.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.Turnos
{
    internal sealed class IdentidadeTurno
    {
        public IdentidadeTurno(int valor)
        {
            Valor = valor;
        }

        public int Valor { get; }
    }
}
