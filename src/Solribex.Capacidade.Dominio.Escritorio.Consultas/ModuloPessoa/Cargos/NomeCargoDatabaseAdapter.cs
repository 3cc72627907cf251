/*
 * Reads a job title id and name from the current row into a NomeCargo. The name is read with
 * GetNotNullString, unlike the GetString used by the person adapters.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Cargos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPessoa.Cargos
{
    internal sealed class NomeCargoDatabaseAdapter : DatabaseToObjectAdapter<NomeCargo>
    {
        public NomeCargo FromDataReader(MappedDbDataReader reader)
        {
            return new NomeCargo(reader.GetInt32("idjobtitle"),
                reader.GetNotNullString("name"));
        }
    }
}
