/*
 * Typed wrapper for a SecaoControlador id, turned into a query parameter by
 * SecaoControladorDatabaseAdapter.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SecoesControlador
{
    internal sealed class IdentidadeSecaoControlador
    {
        public IdentidadeSecaoControlador(int valor)
        {
            this.Valor = valor;
        }

        public int Valor { get; }
    }
}
