/*
 * Maps a work front's reference counts into SomaReferenciasFrenteTrabalho: its idworkfront plus
 * seven 64-bit counts of records in other tables that point at it.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.FrentesTrabalho
{
    internal sealed class SomaReferenciasFrenteTrabalhoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasFrenteTrabalho>
    {
        public SomaReferenciasFrenteTrabalho FromDataReader(MappedDbDataReader reader)
        {
            // All counts are longs passed by position, so the read order must follow the
            // constructor's parameter order. A swap would still compile and would misreport the
            // totals.
            return new SomaReferenciasFrenteTrabalho(
                reader.GetInt32("idworkfront"),
                reader.GetInt64("count_device"),
                reader.GetInt64("count_history_workfront_vehicle"),
                reader.GetInt64("count_vehicle"),
                reader.GetInt64("count_workfront_microplanning"),
                reader.GetInt64("count_workfront_orderservice"),
                reader.GetInt64("count_workfront_planning"),
                reader.GetInt64("count_workfront_responsible")
            );
        }
    }
}
