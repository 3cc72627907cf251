/*
 * Identidade, Nome and Email record deriving from Responsavel.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Cargos.Dados
{
    public sealed record ResponsavelCargo(int Identidade, string Nome, string Email) : Responsavel;
}
