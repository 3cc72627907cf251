/*
 * Reads a fleet's reference counts from one row: the idfleet column as an int, then the activity,
 * responsible and vehicle counts as longs, passed to SomaReferenciasFrota positionally in that
 * order.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Frotas
{
    internal sealed class SomaReferenciasFrotaDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasFrota>
    {
        public SomaReferenciasFrota FromDataReader(MappedDbDataReader reader) =>
            new SomaReferenciasFrota(
                reader.GetInt32("idfleet"), 
                reader.GetInt64("count_fleet_activity"),
                reader.GetInt64("count_fleet_responsible"), 
                reader.GetInt64("count_vehicle"));
    }
}
