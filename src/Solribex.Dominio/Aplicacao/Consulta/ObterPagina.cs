namespace Solribex.Dominio.Aplicacao.Consulta
{
    /// <summary>
    /// Pede uma página de registros; a primeira página é a de número 1.
    /// </summary>
    public record ObterPagina(int NumeroPagina, int TamanhoPagina);
}
