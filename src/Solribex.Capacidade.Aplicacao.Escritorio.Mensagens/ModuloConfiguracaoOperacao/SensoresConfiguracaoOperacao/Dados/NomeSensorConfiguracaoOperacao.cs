/*
 * Immutable result keyed by an operation configuration identity plus an event sensor identity,
 * with a name.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao.Dados
{
    public sealed class NomeSensorConfiguracaoOperacao
    {
        /// <summary>
        /// Nome is filled from the event sensor name parameter; no separate sensor name is taken.
        /// </summary>
        public NomeSensorConfiguracaoOperacao(int idConfiguracaoOperacao, int idEventoSensor, string nomeEventoSensor)
        {
            IdentidadeConfiguracaoOperacao = idConfiguracaoOperacao;
            IdentidadeEventoSensor = idEventoSensor;
            Nome = nomeEventoSensor;
        }

        public int IdentidadeConfiguracaoOperacao { get; }

        public int IdentidadeEventoSensor { get; }

        public string Nome { get; }
    }
}
