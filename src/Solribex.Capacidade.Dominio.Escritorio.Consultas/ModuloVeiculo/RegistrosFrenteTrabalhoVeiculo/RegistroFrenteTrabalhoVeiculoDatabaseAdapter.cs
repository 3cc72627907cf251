/*
 * Maps the history_workfront_vehicle table both ways: it reads rows into history records and
 * writes composite keys out as query parameters.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Mensagens = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo
{
    internal sealed class RegistroFrenteTrabalhoVeiculoDatabaseAdapter
        : DatabaseToObjectAdapter<Mensagens.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo.Dados.RegistroFrenteTrabalhoVeiculo>,
            ObjectToDatabaseAdapter<IdentidadeRegistroFrenteTrabalhoVeiculo>
    {
        public Mensagens.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo.Dados.RegistroFrenteTrabalhoVeiculo FromDataReader(MappedDbDataReader reader)
        {
            // The key column stores a long millisecond count, which is converted here into a
            // DateTime for the record's identity; ConsultaObterRegistroFrenteTrabalhoVeiculo does
            // the reverse when building the key.
            System.DateTime dateTime = reader.GetInt64("history_workfront_vehicle",
                "idhistory_workfront_vehicle").FromUnixTimeMilliseconds();

            return new Mensagens.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo.Dados.RegistroFrenteTrabalhoVeiculo(
                dateTime,
                reader.GetInt32("history_workfront_vehicle", "idworkfront"),
                reader.GetInt32("history_workfront_vehicle", "idvehicle")
                );
        }

        /// <summary>
        /// Yields the three key columns lazily, under the same table and column names the reader
        /// uses, so a find-one lookup matches on timestamp, work front and vehicle together rather
        /// than on any one of them.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeRegistroFrenteTrabalhoVeiculo value)
        {
            yield return new DbParameterDefinition("history_workfront_vehicle",
                "idhistory_workfront_vehicle", value.Valor);

            yield return new DbParameterDefinition("history_workfront_vehicle",
                "idworkfront", value.FrenteTrabalho);
            
            yield return new DbParameterDefinition("history_workfront_vehicle",
                "idvehicle", value.Veiculo);
        }
    }
}
