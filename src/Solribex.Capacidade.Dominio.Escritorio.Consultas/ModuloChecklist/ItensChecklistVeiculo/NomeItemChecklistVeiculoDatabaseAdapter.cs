/*
 * Builds a NomeItemChecklistVeiculo from a row's idvehiclechecklistitem and name columns. The
 * columns are looked up by bare name, with no table or alias, so the result set must expose them
 * unqualified.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistVeiculo.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ItensChecklistVeiculo
{
    internal sealed class NomeItemChecklistVeiculoDatabaseAdapter : DatabaseToObjectAdapter<NomeItemChecklistVeiculo>
    {
        public NomeItemChecklistVeiculo FromDataReader(MappedDbDataReader reader)
        {
            return new NomeItemChecklistVeiculo(
                    reader.GetInt32("idvehiclechecklistitem"),
                    reader.GetNotNullString("name"));
        }
    }
}
