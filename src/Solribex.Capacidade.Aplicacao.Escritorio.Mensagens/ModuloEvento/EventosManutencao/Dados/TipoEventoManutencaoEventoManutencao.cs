/*
 * Type summary that EventoManutencao holds as its TipoEvento, made of Identidade plus Nome.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosManutencao.Dados
{
    public sealed record TipoEventoManutencaoEventoManutencao(int Identidade, string Nome);
}
