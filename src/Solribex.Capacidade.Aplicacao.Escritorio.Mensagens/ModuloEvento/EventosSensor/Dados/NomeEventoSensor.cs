/*
 * Identidade and Nome projection record, compared by value.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosSensor.Dados
{
    public sealed record NomeEventoSensor(int Identidade, string Nome);
}
