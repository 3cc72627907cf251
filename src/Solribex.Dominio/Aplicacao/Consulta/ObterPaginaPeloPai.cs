namespace Solribex.Dominio.Aplicacao.Consulta
{
    /// <summary>
    /// Pede uma página dos registros filhos do registro <see cref="IdentidadePai"/>.
    /// </summary>
    public sealed record ObterPaginaPeloPai<TIdentidadePai> : ObterPagina
    {
        public ObterPaginaPeloPai(TIdentidadePai identidadePai, int numeroPagina, int tamanhoPagina)
            : base(numeroPagina, tamanhoPagina)
            => IdentidadePai = identidadePai;

        public TIdentidadePai IdentidadePai { get; }
    }
}
