/*
 * Identidade and Nome projection record, compared by value.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosManutencao.Dados
{
    public sealed record NomeEventoManutencao(int Identidade, string Nome);
}
