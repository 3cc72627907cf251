/*
 * Immutable key that wraps a job title's integer identifier for repository queries.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPessoa.Cargos
{
    internal sealed class IdentidadeCargo
    {
        public IdentidadeCargo(int valor)
        {
            Valor = valor;
        }

        public int Valor { get; }
    }
}
