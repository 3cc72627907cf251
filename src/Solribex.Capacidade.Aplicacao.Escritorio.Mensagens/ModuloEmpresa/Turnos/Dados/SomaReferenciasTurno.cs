/*
 * Result pairing an Identidade with a 64-bit NumeroResponsaveis count, so totals beyond the int
 * range still fit.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Turnos.Dados
{
    public sealed record SomaReferenciasTurno(int Identidade, long NumeroResponsaveis);
}
