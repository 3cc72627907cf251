/*
 * Request for the SomaReferenciasTalhao of one Identidade.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Talhoes
{
    public sealed record ObterSomaReferenciasTalhao(int Identidade);
}
