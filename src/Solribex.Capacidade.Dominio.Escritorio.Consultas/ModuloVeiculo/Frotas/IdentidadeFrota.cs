/*
 * Wraps a fleet's int id as a typed key for fleet queries.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Frotas
{
    internal sealed class IdentidadeFrota
    {
        public IdentidadeFrota(int valor) => Valor = valor;

        public int Valor { get; }
    }
}
