/*
 * Builds a SomaReferenciasItemChecklistVeiculo from just the idvehiclechecklistitem column of a
 * row. The constructor receives only the item id, read by bare column name.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistVeiculo.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ItensChecklistVeiculo
{
    internal sealed class SomaReferenciasItemChecklistVeiculoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasItemChecklistVeiculo>
    {
        public SomaReferenciasItemChecklistVeiculo FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasItemChecklistVeiculo(
                    reader.GetInt32("idvehiclechecklistitem"));
        }
    }
}
