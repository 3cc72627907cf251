/*
 * Immutable wrapper around an integer micro-planning id, used as a query key.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.MicroPlanejamentos
{
	internal sealed class IdentidadeMicroPlanejamento
	{
		public IdentidadeMicroPlanejamento(int valor)
		{
			Valor = valor;
		}

		public int Valor { get; }
	}
}
