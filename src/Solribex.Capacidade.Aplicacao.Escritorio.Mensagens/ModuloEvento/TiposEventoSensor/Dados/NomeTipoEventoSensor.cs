/*
 * Identidade and Nome projection record, compared by value.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoSensor.Dados
{
    public sealed record NomeTipoEventoSensor(int Identidade, string Nome);
}
