/*
 * Immutable wrapper for a product-type id, used as the parameter type of product-type queries.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.TiposProduto
{
    internal sealed class IdentidadeTipoProduto
    {
        public IdentidadeTipoProduto(int valor)
        {
            Valor = valor;
        }

        public int Valor { get; }
    }
}
