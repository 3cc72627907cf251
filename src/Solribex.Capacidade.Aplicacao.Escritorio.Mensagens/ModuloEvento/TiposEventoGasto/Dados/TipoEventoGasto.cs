/*
 * Full TipoEventoGasto data, made of Identidade and Nome only.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoGasto.Dados
{
    public sealed record TipoEventoGasto(int Identidade, string Nome);
}
