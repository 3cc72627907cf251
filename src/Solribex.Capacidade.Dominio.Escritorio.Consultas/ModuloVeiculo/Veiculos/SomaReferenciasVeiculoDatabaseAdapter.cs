/*
 * Reads a vehicle's reference counts, from drivers and from work-front history records, into a
 * SomaReferenciasVeiculo.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Veiculos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Veiculos
{
    internal sealed class SomaReferenciasVeiculoDatabaseAdapter
        : DatabaseToObjectAdapter<SomaReferenciasVeiculo>
    {
        public SomaReferenciasVeiculo FromDataReader(MappedDbDataReader reader)
        {
            // The two counts are read as 64-bit values, while the vehicle id is 32-bit.
            return new SomaReferenciasVeiculo(reader.GetInt32("idvehicle"),
                reader.GetInt64("count_driver"),
                reader.GetInt64("count_history_workfront_vehicle"));
        }
    }
}
