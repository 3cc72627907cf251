/*
 * Immutable pair of Identidade and Nome; two instances holding equal values compare equal.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Turnos.Dados
{
    public sealed record EmpresaTurno(int Identidade, string Nome);
}
