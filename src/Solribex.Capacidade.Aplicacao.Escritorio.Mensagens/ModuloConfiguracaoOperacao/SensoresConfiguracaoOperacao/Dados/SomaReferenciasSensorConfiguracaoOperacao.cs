/*
 * Immutable composite key of configuration and event sensor identities.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao.Dados
{
    public sealed class SomaReferenciasSensorConfiguracaoOperacao
    {
        /// <summary>
        /// Holds only the two keys and no counts, unlike the product and section variants.
        /// </summary>
        public SomaReferenciasSensorConfiguracaoOperacao(int idConfiguracaoOperacao, int idEventoSensor)
        {
            IdentidadeConfiguracaoOperacao = idConfiguracaoOperacao;
            IdentidadeEventoSensor = idEventoSensor;
        }

        public int IdentidadeConfiguracaoOperacao { get; }

        public int IdentidadeEventoSensor { get; }
    }
}
