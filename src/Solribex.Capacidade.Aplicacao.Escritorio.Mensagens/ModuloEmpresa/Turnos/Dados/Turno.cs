namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Turnos.Dados
{
    // TurnoDatabaseAdapter passa cinco argumentos (sem os responsáveis) e TurnoExtensions.ComResponsaveis seis: Responsaveis é null por omissão.
    public sealed record Turno(int Identidade, string Nome, EmpresaTurno Empresa, float HoraInicio, float HoraFim, ResponsavelTurno[] Responsaveis = null) : Monitoravel<ResponsavelTurno>;
}
