/*
 * Request record carrying the section and event sensor identities as one key.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao
{
    public sealed record ObterSomaReferenciasSensorSecaoProdutoAplicacao(int IdentidadeSecaoProdutoAplicacao, int IdentidadeEventoSensor);
}
