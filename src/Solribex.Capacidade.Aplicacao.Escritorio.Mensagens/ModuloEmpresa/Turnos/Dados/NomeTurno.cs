/*
 * Lightweight Identidade and Nome projection; under value equality, two instances with the same
 * pair cannot be told apart.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Turnos.Dados
{
    public sealed record NomeTurno(int Identidade, string Nome);
}
