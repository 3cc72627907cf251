/*
 * Wraps a company's integer identifier as a distinct key type for queries.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.Empresas
{
    internal sealed class IdentidadeEmpresa
    {
        public IdentidadeEmpresa(int valor) => Valor = valor;

        public int Valor { get; }
    }
}
