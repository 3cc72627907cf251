/*
 * Wraps the integer key of a TipoAtividade so queries are typed by identity rather than a bare
 * int.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.TiposAtividade
{
    internal sealed class IdentidadeTipoAtividade
    {
        public IdentidadeTipoAtividade(int valor) => this.Valor = valor;
            
        public int Valor { get; }
    }
}
