/*
 * Controller and section identities with 64-bit counts of controller sections and sensors, all
 * fixed at construction.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados
{
    public sealed class SomaReferenciasControlador
    {
        /// <summary>
        /// Both counts are long, so positional callers must keep section before sensor;
        /// countControllerSection fills NumeroSecoesControlador, and countControllerSensor fills
        /// NumeroSensoresControlador.
        /// </summary>
        public SomaReferenciasControlador(int idControlador, int idSecaoProdutoAplicacao, long countControllerSection, long countControllerSensor)
        {
            Identidade = idControlador;
            IdentidadeSecaoProdutoAplicacao = idSecaoProdutoAplicacao;
            NumeroSecoesControlador = countControllerSection;
            NumeroSensoresControlador = countControllerSensor;
        }

        public int Identidade { get; }

        public int IdentidadeSecaoProdutoAplicacao { get; }

        public long NumeroSecoesControlador { get; }

        public long NumeroSensoresControlador { get; }
    }
}
