/*
 * Query message naming the implement whose reference counts are requested.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Implementos
{
    public sealed record ObterSomaReferenciasImplemento(int Identidade);
}
