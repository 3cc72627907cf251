/*
 * Maps a driver row to a Motorista, and a driver identity to query parameters. Reading hands the
 * person and vehicle parts to the two injected adapters, both on the same reader. It adds the
 * creation time from the driver table's datecreate column, read as Unix time. Writing yields two
 * parameters on the driver table, the person id first and then the vehicle id.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Motoristas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.Motoristas
{
	internal sealed class MotoristaDatabaseAdapter : DatabaseToObjectAdapter<Motorista>, ObjectToDatabaseAdapter<IdentidadeMotorista>
	{
		readonly PessoaMotoristaDatabaseAdapter pessoaAdapter;
		readonly VeiculoMotoristaDatabaseAdapter veiculoAdapter;

		public MotoristaDatabaseAdapter(PessoaMotoristaDatabaseAdapter pessoaAdapter, VeiculoMotoristaDatabaseAdapter veiculoAdapter)
		{
			this.pessoaAdapter = pessoaAdapter;
			this.veiculoAdapter = veiculoAdapter;
		}

		public Motorista FromDataReader(MappedDbDataReader reader)
		{
			return new Motorista
			(
				pessoaAdapter.FromDataReader(reader),
				veiculoAdapter.FromDataReader(reader),
				reader.GetDateTimeFromUnixTime("driver", "datecreate")
			);
		}

		public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeMotorista value)
		{
			yield return new DbParameterDefinition("driver", "idperson", value.Pessoa);
			yield return new DbParameterDefinition("driver", "idvehicle", value.Veiculo);
		}
	}
}
