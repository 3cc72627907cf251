namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao.Dados
{
    public sealed class SomaReferenciasSensorSecaoProdutoAplicacao
    {
        public SomaReferenciasSensorSecaoProdutoAplicacao(int idsecaoprodutoaplicacao, int ideventosensor)
        {
            IdentidadeSecaoProdutoAplicacao = idsecaoprodutoaplicacao;
            IdentidadeEventoSensor = ideventosensor;
        }

        public int IdentidadeSecaoProdutoAplicacao { get; }

        public int IdentidadeEventoSensor { get; }
    }
}
