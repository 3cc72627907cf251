/*
 * Immutable sensor description built from a configuration reference, an event sensor reference, a
 * name and a sensor number.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao.Dados
{
    public sealed class SensorConfiguracaoOperacao
    {
        /// <summary>
        /// There is no Identidade of its own; the pair of nested references identifies it, matching
        /// the two-key ObterSensorConfiguracaoOperacao request.
        /// </summary>
        public SensorConfiguracaoOperacao(ConfiguracaoOperacaoSensorConfiguracaoOperacao configuracaoOperacao, EventoSensorSensorConfiguracaoOperacao eventoSensor, string nome, int numeroSensor)
        {
            ConfiguracaoOperacao = configuracaoOperacao;
            EventoSensor = eventoSensor;
            Nome = nome;
            NumeroSensor = numeroSensor;
        }

        public ConfiguracaoOperacaoSensorConfiguracaoOperacao ConfiguracaoOperacao { get; }

        public EventoSensorSensorConfiguracaoOperacao EventoSensor { get; }

        public string Nome { get; }

        public int NumeroSensor { get; }
    }
}
