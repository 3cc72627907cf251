/*
 * Typed wrapper for a controller's integer id, used by the find-one, count-dependents and
 * parameter-adapter code.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.Controladores
{
    internal sealed class IdentidadeControlador
    {
        public IdentidadeControlador(int valor)
        {
            this.Valor = valor;
        }

        public int Valor { get; }
    }
}
