/*
 * Request keyed by recipe, service order and operation identities together.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ReceitasContratoOperacional
{
    public sealed record ObterReceitaContratoOperacional(int IdentidadeReceita, int IdentidadeOrdemServico, int IdentidadeOperacao);
}
