/*
 * Builds a NomeAplicativo from the current reader row, using the integer column "idapp" and the
 * "name" column read through GetNotNullString.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Aplicativos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Aplicativos
{
	internal sealed class NomeAplicativoDatabaseAdapter : DatabaseToObjectAdapter<NomeAplicativo>
	{
		public NomeAplicativo FromDataReader(MappedDbDataReader reader)
		{
			return new NomeAplicativo(reader.GetInt32("idapp"), reader.GetNotNullString("name"));
		}
	}
}
