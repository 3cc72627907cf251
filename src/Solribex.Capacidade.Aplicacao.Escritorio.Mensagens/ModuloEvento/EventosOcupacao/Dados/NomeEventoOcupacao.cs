/*
 * Identidade and Nome projection record, compared by value.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosOcupacao.Dados
{
    public sealed record NomeEventoOcupacao(int Identidade, string Nome);
}
