/*
 * Result with Identidade and two long counts, NumeroResponsaveis and NumeroPessoas.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Cargos.Dados
{
    public sealed record SomaReferenciasCargo(int Identidade, long NumeroResponsaveis, long NumeroPessoas);
}
