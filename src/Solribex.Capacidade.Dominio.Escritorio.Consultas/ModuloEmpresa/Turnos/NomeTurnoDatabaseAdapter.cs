/*
 * Maps a row's unprefixed "idworkshift" and "name" columns into a NomeTurno. The name is read with
 * GetNotNullString, unlike the responsible adapters, which use GetString.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Turnos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.Turnos
{
    internal sealed class NomeTurnoDatabaseAdapter : DatabaseToObjectAdapter<NomeTurno>
    {
        public NomeTurno FromDataReader(MappedDbDataReader reader)
        {
            return new NomeTurno(
                reader.GetInt32("idworkshift"),
                reader.GetNotNullString("name"));
        }
    }
}
