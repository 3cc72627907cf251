/*
 * Wraps a farm id in its own type so that queries can be keyed by it.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Fazendas;

internal sealed class IdentidadeFazenda
{
    public IdentidadeFazenda(int valor)
        => this.Valor = valor;

    public int Valor { get; }
}
