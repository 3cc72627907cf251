/*
 * Type summary that EventoSensor holds as its TipoEvento, made of Identidade and Nome.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosSensor.Dados
{
    public sealed record TipoEventoSensorEventoSensor(int Identidade, string Nome);
}
