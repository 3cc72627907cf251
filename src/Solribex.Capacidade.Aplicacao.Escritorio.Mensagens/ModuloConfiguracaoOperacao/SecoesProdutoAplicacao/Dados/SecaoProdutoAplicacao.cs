/*
 * Immutable section description: identity, owning product reference, name, and float offsets and
 * width, all fixed by the constructor.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao.Dados
{
    public sealed class SecaoProdutoAplicacao
    {
        /// <summary>
        /// The last three arguments are all float, in order X offset, Y offset, width, so
        /// misordering them compiles unnoticed.
        /// </summary>
        public SecaoProdutoAplicacao(int id, ProdutoAplicacaoSecaoProdutoAplicacao produtoAplicacao, string nome, float deslocamentoX, float deslocamentoY, float largura)
        {
            Identidade = id;
            ProdutoAplicacao = produtoAplicacao;
            Nome = nome;
            DeslocamentoX = deslocamentoX;
            DeslocamentoY = deslocamentoY;
            Largura = largura;
        }

        public int Identidade { get; }

        public ProdutoAplicacaoSecaoProdutoAplicacao ProdutoAplicacao { get; }

        public string Nome { get; }

        public float DeslocamentoX { get; }

        public float DeslocamentoY { get; }

        public float Largura { get; }
    }
}
