/*
 * Request for the SomaReferenciasFazenda of one Identidade.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Fazendas
{
    public sealed record ObterSomaReferenciasFazenda(int Identidade);
}
