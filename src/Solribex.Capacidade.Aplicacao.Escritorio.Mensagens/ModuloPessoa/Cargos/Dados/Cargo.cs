/*
 * Record deriving from Monitoravel<ResponsavelCargo>; its Responsaveis array compares by
 * reference.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Cargos.Dados
{
    public sealed record Cargo(int Identidade, string Nome, ResponsavelCargo[] Responsaveis) : Monitoravel<ResponsavelCargo>;
}
