/*
 * Same five positional fields as EventoManutencao, with a nullable ValorPadrao and value equality.
 */
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosSensor.Dados
{
    public sealed record EventoSensor(int Identidade, TipoEventoSensorEventoSensor TipoEvento, string Nome, UnidadeMedida UnidadeMedida, float? ValorPadrao);
}
