/*
 * Full TipoEventoSensor data, made of Identidade and Nome only.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoSensor.Dados
{
    public sealed record TipoEventoSensor(int Identidade, string Nome);
}
