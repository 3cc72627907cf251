/*
 * Immutable composite key of product and event sensor identities.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao.Dados
{
    public sealed record SomaReferenciasSensorProdutoAplicacao(int IdentidadeProdutoAplicacao, int IdentidadeEventoSensor);
}
