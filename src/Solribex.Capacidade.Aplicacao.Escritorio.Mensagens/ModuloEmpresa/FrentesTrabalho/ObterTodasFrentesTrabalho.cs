/*
 * Request record that adds no fields to ObterPagina; both page values pass straight to its base
 * constructor.
 */
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.FrentesTrabalho
{
    public sealed record ObterTodasFrentesTrabalho(int NumeroPagina, int TamanhoPagina) : ObterPagina(NumeroPagina, TamanhoPagina);
}
