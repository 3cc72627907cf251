/*
 * Recipe identity and name as nested inside ReceitaOperacao.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ReceitasOperacao.Dados
{
    public sealed record ReceitaReceitaOperacao(int Identidade, string Nome);
}
