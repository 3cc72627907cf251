/*
 * Identidade and Nome projection record, compared by value.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoAlarme.Dados
{
    public sealed record NomeTipoEventoAlarme(int Identidade, string Nome);
}
