/*
 * Immutable record of an AtividadeOperacao reference, an identity and a name, compared by value.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Operacoes.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosOperacionais.Dados
{
    public sealed record OperacaoContratoOperacional(AtividadeOperacao Atividade, int Identidade, string Nome);
}
