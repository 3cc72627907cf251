/*
 * Maps company columns into an EmpresaTurno holding the company's integer id and name. The columns
 * are read under the alias that TableAliasing gives the "company" table when it is joined from
 * "workshift".
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Turnos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.Turnos
{
    internal sealed class EmpresaTurnoDatabaseAdapter : DatabaseToObjectAdapter<EmpresaTurno>
    {
        /// <summary>
        /// Computed once and shared by all instances.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias(tableName: "company", aliasedBy: "workshift");

        public EmpresaTurno FromDataReader(MappedDbDataReader reader)
        {
            return new EmpresaTurno(
				reader.GetInt32(TableAlias, "idcompany"),
				reader.GetString(TableAlias, "name"));
        }
    }
}
