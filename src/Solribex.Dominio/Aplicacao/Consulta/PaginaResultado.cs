using System.Collections.Immutable;

namespace Solribex.Dominio.Aplicacao.Consulta
{
    /// <summary>
    /// Uma página de registros e o total de registros de todas as páginas.
    /// </summary>
    public sealed record PaginaResultado<T>(int Pagina, long Total, ImmutableArray<T> Itens)
    {
        public PaginaResultado<T> ComItens(ImmutableArray<T> itens) => new(Pagina, Total, itens);
    }
}
