/*
 * Immutable record of event type, identity and name, the same shape as the other event sensor
 * records.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosSensor.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao.Dados
{
    public sealed record EventoSensorSensorSecaoProdutoAplicacao(TipoEventoSensorEventoSensor TipoEvento, int Identidade, string Nome);
}
