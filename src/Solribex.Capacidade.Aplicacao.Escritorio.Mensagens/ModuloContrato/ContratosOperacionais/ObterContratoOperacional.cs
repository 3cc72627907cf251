/*
 * Request keyed by service order and operation identities together.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosOperacionais
{
    public sealed record ObterContratoOperacional(int IdentidadeOrdemServico, int IdentidadeOperacao);
}
