/*
 * Request for the SomaReferenciasBloco of one Identidade.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Blocos
{
    public sealed record ObterSomaReferenciasBloco(int Identidade);
}
