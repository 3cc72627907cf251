/*
 * Maps one row into a SomaReferenciasTurno holding the shift id and the
 * "count_workshift_responsible" value. The count is read as a 64-bit integer, while the id stays a
 * 32-bit integer.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Turnos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.Turnos
{
    internal sealed class SomaReferenciasTurnoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasTurno>
    {
        public SomaReferenciasTurno FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasTurno(
				reader.GetInt32("idworkshift"), 
				reader.GetInt64("count_workshift_responsible"));
        }
    }
}
