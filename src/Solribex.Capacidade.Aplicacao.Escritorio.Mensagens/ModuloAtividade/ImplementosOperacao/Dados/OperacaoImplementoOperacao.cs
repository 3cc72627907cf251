/*
 * Operation summary inside an implement-operation link, carrying the AtividadeOperacao it belongs
 * to.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Operacoes.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ImplementosOperacao.Dados
{
    public sealed record OperacaoImplementoOperacao(AtividadeOperacao Atividade, int Identidade, string Nome);
}
