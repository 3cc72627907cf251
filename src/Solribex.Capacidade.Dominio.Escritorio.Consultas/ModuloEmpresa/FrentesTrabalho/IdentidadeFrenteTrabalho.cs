/*
 * Wraps a work front's integer identifier as its own key type for queries.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.FrentesTrabalho
{
    internal sealed class IdentidadeFrenteTrabalho
    {
        public IdentidadeFrenteTrabalho(int valor) => Valor = valor;

        public int Valor { get; }
    }
}
