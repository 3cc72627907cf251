/*
 * Immutable name result keyed by section and event sensor identities, with a name.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao.Dados
{
    public sealed record NomeSensorSecaoProdutoAplicacao(int IdentidadeSecaoProdutoAplicacao, int IdentidadeEventoSensor, string Nome);
}
