/*
 * Query selecting one link by recipe and operation identities.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ReceitasOperacao
{
    public sealed record ObterReceitaOperacao(int Receita, int Operacao);
}
