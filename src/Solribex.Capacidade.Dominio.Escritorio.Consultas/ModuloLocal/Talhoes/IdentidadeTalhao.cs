/*
 * Wraps an integer talhão identity as the key for the find-one query.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Talhoes
{
    internal sealed class IdentidadeTalhao
    {
        public int Valor { get; }

        public IdentidadeTalhao(int valor) => Valor = valor;
    }
}
