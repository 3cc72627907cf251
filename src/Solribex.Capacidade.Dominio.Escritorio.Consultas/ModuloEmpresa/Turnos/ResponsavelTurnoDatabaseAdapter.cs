/*
 * Maps a person row into a ResponsavelTurno from the "idperson", "name" and "email" columns. The
 * columns are read without a table alias, unlike ResponsavelTurnoComAssociacaoDatabaseAdapter.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Turnos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.Turnos
{
    internal sealed class ResponsavelTurnoDatabaseAdapter : DatabaseToObjectAdapter<ResponsavelTurno>
    {
        public ResponsavelTurno FromDataReader(MappedDbDataReader reader)
        {
            return new ResponsavelTurno(
				reader.GetInt32("idperson"),
				reader.GetString("name"),
				reader.GetString("email"));
        }
    }
}
