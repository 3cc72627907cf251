/*
 * Full TipoEventoAlarme data, which here is just Identidade and Nome.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoAlarme.Dados
{
    public sealed record TipoEventoAlarme(int Identidade, string Nome);
}
