/*
 * Immutable integer wrapper that types the Aplicativo key used by the find-one and
 * count-dependents queries.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Aplicativos
{
	internal sealed class IdentidadeAplicativo
	{
		public IdentidadeAplicativo(int valor) => this.Valor = valor;

		public int Valor { get; }
	}
}
