/*
 * Identidade and Nome projection record, compared by value.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoGasto.Dados
{
    public sealed record NomeTipoEventoGasto(int Identidade, string Nome);
}
