/*
 * Link record joining one recipe to one operation summary.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ReceitasOperacao.Dados
{
    public sealed record ReceitaOperacao(ReceitaReceitaOperacao Receita, OperacaoReceitaOperacao Operacao);
}
