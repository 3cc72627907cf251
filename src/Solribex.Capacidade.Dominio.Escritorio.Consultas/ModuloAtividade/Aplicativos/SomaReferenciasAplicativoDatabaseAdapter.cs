/*
 * Builds a SomaReferenciasAplicativo from the current row, reading "idapp" as a 32-bit integer and
 * the "count_activity" total as a 64-bit integer.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Aplicativos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Aplicativos
{
	internal sealed class SomaReferenciasAplicativoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasAplicativo>
	{
		public SomaReferenciasAplicativo FromDataReader(MappedDbDataReader reader)
		{
			return new SomaReferenciasAplicativo(reader.GetInt32("idapp"), reader.GetInt64("count_activity"));
		}
	}
}
