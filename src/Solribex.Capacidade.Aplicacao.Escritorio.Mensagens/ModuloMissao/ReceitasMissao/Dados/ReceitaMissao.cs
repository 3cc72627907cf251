/*
 * Links a ReceitaReceitaMissao summary to a MissaoReceitaMissao summary; NumeroControle, Dosagem
 * and TotalProduto may each be null.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.ReceitasMissao.Dados
{
    public sealed record ReceitaMissao(ReceitaReceitaMissao Receita, MissaoReceitaMissao Missao, short? NumeroControle, float? Dosagem, float? TotalProduto);
}
