/*
 * Configuration and operation identities with 64-bit counts of sensors and application products.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados
{
    public sealed record SomaReferenciasConfiguracaoOperacao(int Identidade, int IdentidadeOperacao, long NumeroSensoresConfiguracaoOperacao, long NumeroProdutosAplicacao);
}
