/*
 * Fleet identity and name as nested inside FrotaAtividade.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.FrotasAtividade.Dados
{
    public sealed record FrotaFrotaAtividade(int Identidade, string Nome);
}
