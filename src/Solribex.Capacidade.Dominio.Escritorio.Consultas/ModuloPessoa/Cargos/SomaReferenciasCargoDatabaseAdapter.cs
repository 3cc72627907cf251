/*
 * Reads one result row into SomaReferenciasCargo. The job title id is read as a 32-bit integer,
 * and count_jobtitle_responsible and count_person as 64-bit integers.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Cargos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPessoa.Cargos
{
    internal sealed class SomaReferenciasCargoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasCargo>
    {
        public SomaReferenciasCargo FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasCargo(reader.GetInt32("idjobtitle"),
                reader.GetInt64("count_jobtitle_responsible"), reader.GetInt64("count_person"));
        }
    }
}
