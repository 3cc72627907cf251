namespace Solribex.Dominio.Aplicacao.Consulta
{
    /// <summary>
    /// Pede uma página dos registros filhos do registro <see cref="IdentidadePai"/>.
    /// </summary>
    public sealed record ObterPaginaPeloPai<TIdentidadePai>(TIdentidadePai IdentidadePai, int NumeroPagina, int TamanhoPagina)
        : ObterPagina(NumeroPagina, TamanhoPagina);
}
