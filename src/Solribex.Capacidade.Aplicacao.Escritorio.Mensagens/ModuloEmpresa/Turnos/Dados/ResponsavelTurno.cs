/*
 * Identidade, Nome and Email record that derives from Responsavel, so it can be used wherever
 * Responsavel is expected.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Turnos.Dados
{
    public sealed record ResponsavelTurno(int Identidade, string Nome, string Email) : Responsavel;
}
