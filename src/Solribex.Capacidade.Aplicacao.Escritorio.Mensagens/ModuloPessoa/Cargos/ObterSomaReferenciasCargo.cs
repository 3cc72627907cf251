/*
 * Request for the SomaReferenciasCargo of one Identidade.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Cargos
{
    public sealed record ObterSomaReferenciasCargo(int Identidade);
}
