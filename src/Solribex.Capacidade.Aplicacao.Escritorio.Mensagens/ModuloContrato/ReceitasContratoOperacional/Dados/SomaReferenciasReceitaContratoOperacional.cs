/*
 * Immutable three-part key of recipe, service order and operation identities.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados
{
    public sealed record SomaReferenciasReceitaContratoOperacional(int IdentidadeReceita, int IdentidadeOrdemServico, int IdentidadeOperacao);
}
