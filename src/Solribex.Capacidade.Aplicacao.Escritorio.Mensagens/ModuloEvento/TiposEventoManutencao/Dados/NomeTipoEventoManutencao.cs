/*
 * Identidade and Nome projection record, compared by value.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoManutencao.Dados
{
    public sealed record NomeTipoEventoManutencao(int Identidade, string Nome);
}
