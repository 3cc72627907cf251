/*
 * Builds SomaReferenciasMotorista from two integer columns, idperson and idvehicle, read by plain
 * column name with no table alias.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Motoristas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.Motoristas
{
	internal sealed class SomaReferenciasMotoristaDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasMotorista>
	{
		public SomaReferenciasMotorista FromDataReader(MappedDbDataReader reader)
		{
			return new SomaReferenciasMotorista
			(
				reader.GetInt32("idperson"),
				reader.GetInt32("idvehicle")
			);
		}
	}
}
