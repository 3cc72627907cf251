/*
 * Immutable pair of a ConfiguracaoOperacaoProdutoAplicacao and an int, both assigned once in the
 * constructor.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao.Dados
{
    /// <summary>
    /// A class, not a record: two instances holding equal values still differ under Equals.
    /// </summary>
    public sealed class ProdutoAplicacaoSecaoProdutoAplicacao
    {
        /// <summary>
        /// idProdutoAplicacao is stored as Identidade; configuracaoOperacao is kept as given, null
        /// included.
        /// </summary>
        public ProdutoAplicacaoSecaoProdutoAplicacao(ConfiguracaoOperacaoProdutoAplicacao configuracaoOperacao, int idProdutoAplicacao)
        {
            ConfiguracaoOperacao = configuracaoOperacao;
            Identidade = idProdutoAplicacao;
        }

        public ConfiguracaoOperacaoProdutoAplicacao ConfiguracaoOperacao { get; }

        public int Identidade { get; }
    }
}
