/*
 * Link record joining one fleet to one activity summary.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.FrotasAtividade.Dados
{
    public sealed record FrotaAtividade(FrotaFrotaAtividade Frota, AtividadeFrotaAtividade Atividade);
}
