/*
 * Wraps an operation configuration's integer id so that queries and parameter adapters can be
 * typed by it. It holds no other state.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.ConfiguracoesOperacao
{
    internal sealed class IdentidadeConfiguracaoOperacao
    {
        public IdentidadeConfiguracaoOperacao(int valor)
        {
            this.Valor = valor;
        }

        public int Valor { get; }
    }
}
