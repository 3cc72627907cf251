/*
 * Read-only pair of ints, assigned once in the constructor and never changed.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao.Dados
{
    /// <summary>
    /// Unlike the ObterSensorSecaoProdutoAplicacao record, this class compares by reference.
    /// </summary>
    public sealed class SomaReferenciasSensorSecaoProdutoAplicacao
    {
        /// <summary>
        /// Each idX argument lands in its matching IdentidadeX property, in the same order as the
        /// message record.
        /// </summary>
        public SomaReferenciasSensorSecaoProdutoAplicacao(int idSecaoProdutoAplicacao, int idEventoSensor)
        {
            IdentidadeSecaoProdutoAplicacao = idSecaoProdutoAplicacao;
            IdentidadeEventoSensor = idEventoSensor;
        }

        public int IdentidadeSecaoProdutoAplicacao { get; }

        public int IdentidadeEventoSensor { get; }
    }
}
