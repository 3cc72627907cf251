/*
 * Typed wrapper for a ProdutoAplicacao id, turned into a query parameter by
 * ProdutoAplicacaoDatabaseAdapter.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.ProdutosAplicacao
{
    internal sealed class IdentidadeProdutoAplicacao
    {
        public IdentidadeProdutoAplicacao(int valor)
        {
            this.Valor = valor;
        }

        public int Valor { get; }
    }
}
