/*
 * Lookup request that carries only the Identidade of the item to fetch; no range check happens
 * here.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Turnos
{
    public sealed record ObterTurno(int Identidade);
}
