/*
 * Immutable holder of an identity, its operation configuration identity, and two long counts, all
 * set once through the constructor.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados
{
    public sealed class SomaReferenciasProdutoAplicacao
    {
        /// <summary>
        /// Both counts are long and adjacent, so swapping the sensor count (third) and section
        /// count (fourth) at a call site still compiles.
        /// </summary>
        public SomaReferenciasProdutoAplicacao(int idProdutoAplicacao, int idConfiguracaoOperacao, long countProductApplicationSensor, long countProductApplicationSection)
        {
            Identidade = idProdutoAplicacao;
            IdentidadeConfiguracaoOperacao = idConfiguracaoOperacao;
            NumeroSensoresProdutoAplicacao = countProductApplicationSensor;
            NumeroSecoesProdutoAplicacao = countProductApplicationSection;
        }

        public int Identidade { get; }

        public int IdentidadeConfiguracaoOperacao { get; }

        public long NumeroSensoresProdutoAplicacao { get; }

        public long NumeroSecoesProdutoAplicacao { get; }
    }
}
