/*
 * Query selecting one link by fleet and activity identities together.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.FrotasAtividade
{
    public sealed record ObterFrotaAtividade(int Frota, int Atividade);
}
