/*
 * Immutable record of event type, identity and name, compared by value as a positional record.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosSensor.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao.Dados
{
    public sealed record EventoSensorSensorProdutoAplicacao(TipoEventoSensorEventoSensor TipoEvento, int Identidade, string Nome);
}
