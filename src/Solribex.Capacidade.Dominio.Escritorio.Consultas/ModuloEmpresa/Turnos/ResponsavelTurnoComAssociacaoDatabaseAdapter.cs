/*
 * Turns one joined row into a pair. The pair holds the shift id, read from the
 * "workshift_responsible" association table, and a ResponsavelTurno built from person columns read
 * under the alias TableAliasing gives "person" when joined from that table. ConsultaObterTurno
 * reads only the person part of each pair.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Turnos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.Turnos
{
    internal sealed class ResponsavelTurnoComAssociacaoDatabaseAdapter : DatabaseToObjectAdapter<ResponsavelComAssociacao<ResponsavelTurno>>
    {
        private const string AssociacaoTableName = "workshift_responsible";
        private readonly string pessoaTableName = TableAliasing.GetTableAlias(tableName: "person", aliasedBy: AssociacaoTableName);

        public ResponsavelComAssociacao<ResponsavelTurno> FromDataReader(MappedDbDataReader reader)
        {
            return new ResponsavelComAssociacao<ResponsavelTurno>(
				reader.GetInt32(AssociacaoTableName, "idworkshift"),
				new ResponsavelTurno(
					reader.GetInt32(this.pessoaTableName, "idperson"),
					reader.GetString(this.pessoaTableName, "name"),
					reader.GetString(this.pessoaTableName, "email")));
        }
    }
}
