/*
 * Immutable event sensor description: event type, identity and name, set once through the
 * constructor with no validation.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosSensor.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao.Dados
{
    public sealed class EventoSensorSensorConfiguracaoOperacao
    {
        /// <summary>
        /// Event type comes first here, ahead of identity and name; as a plain class, instances
        /// compare by reference.
        /// </summary>
        public EventoSensorSensorConfiguracaoOperacao(TipoEventoSensorEventoSensor tipoEvento, int id, string nome)
        {
            TipoEvento = tipoEvento;
            Identidade = id;
            Nome = nome;
        }

        public TipoEventoSensorEventoSensor TipoEvento { get; }

        public int Identidade { get; }

        public string Nome { get; }
    }
}
