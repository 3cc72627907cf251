/*
 * Operation summary inside a recipe-operation link, with its parent AtividadeOperacao, identity
 * and name.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Operacoes.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ReceitasOperacao.Dados
{
    public sealed record OperacaoReceitaOperacao(AtividadeOperacao Atividade, int Identidade, string Nome);
}
