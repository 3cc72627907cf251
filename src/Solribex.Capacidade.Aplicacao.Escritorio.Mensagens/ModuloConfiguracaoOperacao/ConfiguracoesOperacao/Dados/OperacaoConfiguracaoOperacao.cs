/*
 * Operation reference inside a configuration, holding the parent activity and identity but no
 * operation name.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Operacoes.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados
{
    public sealed record OperacaoConfiguracaoOperacao(AtividadeOperacao Atividade, int Identidade);
}
