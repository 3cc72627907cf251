/*
 * Request record carrying the recipe, service order and operation key triple.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ReceitasContratoOperacional
{
    public sealed record ObterSomaReferenciasReceitaContratoOperacional(int IdentidadeReceita, int IdentidadeOrdemServico, int IdentidadeOperacao);
}
