/*
 * Immutable name result keyed by service order and operation identities.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosOperacionais.Dados
{
    public sealed record NomeContratoOperacional(int IdentidadeOrdemServico, int IdentidadeOperacao, string Nome);
}
