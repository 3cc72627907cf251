/*
 * Immutable result holding a section identity, its product identity, and two long counts set once
 * by the constructor.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao.Dados
{
    public sealed class SomaReferenciasSecaoProdutoAplicacao
    {
        /// <summary>
        /// Argument order is section id, product id, sensor count, controller count; both counts
        /// are long, so a swap still compiles.
        /// </summary>
        public SomaReferenciasSecaoProdutoAplicacao(int idSecaoProdutoAplicacao, int idProdutoAplicacao, long numeroSensorSecaoProdutoAplicacao, long numeroControlador)
        {
            Identidade = idSecaoProdutoAplicacao;
            IdentidadeProdutoAplicacao = idProdutoAplicacao;
            NumeroSensoresSecaoProdutoAplicacao = numeroSensorSecaoProdutoAplicacao;
            NumeroControladores = numeroControlador;
        }

        public int Identidade { get; }

        public int IdentidadeProdutoAplicacao { get; }

        public long NumeroSensoresSecaoProdutoAplicacao { get; }

        public long NumeroControladores { get; }
    }
}
