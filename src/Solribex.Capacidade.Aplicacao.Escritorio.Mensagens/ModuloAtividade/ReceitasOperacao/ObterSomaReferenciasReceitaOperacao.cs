/*
 * Query naming the recipe-operation link whose references are requested.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ReceitasOperacao
{
    public sealed record ObterSomaReferenciasReceitaOperacao(int IdentidadeReceita, int IdentidadeOperacao);
}
