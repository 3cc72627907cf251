/*
 * Builds a SomaReferenciasRegistroFrenteTrabalhoVeiculo from one row, passing positionally the
 * long id from idhistory_workfront_vehicle, then the int idworkfront and idvehicle; unlike the
 * fleet version, it reads no count columns.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo
{
    internal sealed class SomaReferenciasRegistroFrenteTrabalhoVeiculoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasRegistroFrenteTrabalhoVeiculo>
    {
        public SomaReferenciasRegistroFrenteTrabalhoVeiculo FromDataReader(MappedDbDataReader reader) =>
            new SomaReferenciasRegistroFrenteTrabalhoVeiculo(reader.GetInt64("idhistory_workfront_vehicle"), reader.GetInt32("idworkfront"), reader.GetInt32("idvehicle"));
    }
}
