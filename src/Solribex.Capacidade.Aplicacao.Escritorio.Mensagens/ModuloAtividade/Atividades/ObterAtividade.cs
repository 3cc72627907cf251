/*
 * Query message selecting one activity by its integer identity.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades
{
    public sealed record ObterAtividade(int Identidade);
}
