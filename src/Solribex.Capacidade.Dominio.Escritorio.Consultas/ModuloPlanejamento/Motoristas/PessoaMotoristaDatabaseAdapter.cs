/*
 * Reads the person part of a driver row, an id and a name, from columns under the alias that
 * TableAliasing gives person when it is joined from driver.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Motoristas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.Motoristas
{
	internal sealed class PessoaMotoristaDatabaseAdapter : DatabaseToObjectAdapter<PessoaMotorista>
	{
		/// <summary>
		/// Computed once per type and shared by every call.
		/// </summary>
		static readonly string TableAlias = TableAliasing.GetTableAlias("person", "driver");

		public PessoaMotorista FromDataReader(MappedDbDataReader reader)
		{
			return new PessoaMotorista
			(
				reader.GetInt32(TableAlias, "idperson"),
				reader.GetString(TableAlias, "name")
			);
		}
	}
}
