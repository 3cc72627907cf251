/*
 * Returns a new Turno that copies every field of the given one but replaces its responsible people
 * with the given array. The input Turno is not modified.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Turnos.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.Turnos
{
    internal static class TurnoExtensions
    {
        public static Turno ComResponsaveis(this Turno turno, ResponsavelTurno[] responsaveis)
        {
            return new Turno(
				turno.Identidade, turno.Nome, turno.Empresa, 
				turno.HoraInicio, turno.HoraFim, responsaveis);
        }
    }
}
