/*
 * Request record carrying the service order and operation key pair.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosOperacionais
{
    public sealed record ObterSomaReferenciasContratoOperacional(int IdentidadeOrdemServico, int IdentidadeOperacao);
}
