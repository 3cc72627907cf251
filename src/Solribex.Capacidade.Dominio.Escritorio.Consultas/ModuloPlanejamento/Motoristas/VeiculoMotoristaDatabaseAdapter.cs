/*
 * Reads the vehicle part of a driver row, an id and a name, from columns under the alias that
 * TableAliasing gives vehicle when it is joined from driver.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Motoristas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.Motoristas
{
	internal sealed class VeiculoMotoristaDatabaseAdapter : DatabaseToObjectAdapter<VeiculoMotorista>
	{
		/// <summary>
		/// Computed once and shared. Because the vehicle and person adapters use different aliases,
		/// each can read its own name column from one row.
		/// </summary>
		static readonly string TableAlias = TableAliasing.GetTableAlias("vehicle", "driver");

		public VeiculoMotorista FromDataReader(MappedDbDataReader reader)
		{
			return new VeiculoMotorista
			(
				reader.GetInt32(TableAlias, "idvehicle"),
				reader.GetString(TableAlias, "name")
			);
		}
	}
}
