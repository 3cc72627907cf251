/*
 * Identidade and Nome projection record, compared by value.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoOcupacao.Dados
{
    public sealed record NomeTipoEventoOcupacao(int Identidade, string Nome);
}
