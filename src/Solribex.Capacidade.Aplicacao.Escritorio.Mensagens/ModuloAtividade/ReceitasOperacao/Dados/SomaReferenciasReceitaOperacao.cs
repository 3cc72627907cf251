/*
 * Holds only the recipe and operation identities of the link, with no counts.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ReceitasOperacao.Dados
{
    public sealed record SomaReferenciasReceitaOperacao(int IdentidadeReceita, int IdentidadeOperacao);
}
