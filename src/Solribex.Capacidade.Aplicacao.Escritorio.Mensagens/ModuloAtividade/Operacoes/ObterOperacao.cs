/*
 * Query message selecting one operation by its integer identity.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Operacoes
{
    public sealed record ObterOperacao(int Identidade);
}
