/*
 * Full TipoEventoManutencao data, made of Identidade and Nome only.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoManutencao.Dados
{
    public sealed record TipoEventoManutencao(int Identidade, string Nome);
}
