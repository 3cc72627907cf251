/*
 * Immutable typed wrapper for a planning's integer identity, used as query input.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.Planejamentos
{
    internal sealed class IdentidadePlanejamento
    {
        public IdentidadePlanejamento(int valor)
        {
            Valor = valor;
        }

        public int Valor { get; }
    }
}
