/*
 * Maps the vehicle table both ways: it reads a joined row into a full vehicle and writes a vehicle
 * id as the idvehicle parameter. Reading hands the company, fleet and work-front parts to the
 * three adapters it is given, and all of them read the same row. So every query using this adapter
 * must return those joined columns.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Veiculos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Dados = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Veiculos.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Veiculos
{
    internal sealed class VeiculoDatabaseAdapter 
        : DatabaseToObjectAdapter<Dados.Veiculo>,
        ObjectToDatabaseAdapter<IdentidadeVeiculo>
    {
        private readonly EmpresaVeiculoDatabaseAdapter empresaAdapter;
        private readonly FrotaVeiculoDatabaseAdapter frotaAdapter;
        private readonly FrenteTrabalhoVeiculoDatabaseAdapter frenteTrabalhoAdapter;

        public VeiculoDatabaseAdapter(EmpresaVeiculoDatabaseAdapter empresaAdapter,
            FrotaVeiculoDatabaseAdapter frotaAdapter,
            FrenteTrabalhoVeiculoDatabaseAdapter frenteTrabalhoAdapter)
        {
            this.empresaAdapter = empresaAdapter;
            this.frotaAdapter = frotaAdapter;
            this.frenteTrabalhoAdapter = frenteTrabalhoAdapter;
        }

        /// <summary>
        /// Arguments are positional and many share the nullable float type, so swapping two would
        /// still compile but would put values in the wrong fields. The work front may come back
        /// null. Brand and model use GetString rather than GetNotNullString, and the numeric
        /// settings use nullable reads.
        /// </summary>
        public Dados.Veiculo FromDataReader(MappedDbDataReader reader)
        {
            return new Dados.Veiculo(reader.GetInt32("vehicle","idvehicle"),
                reader.GetNotNullString("vehicle","name"),
                empresaAdapter.FromDataReader(reader),
                frotaAdapter.FromDataReader(reader),
                frenteTrabalhoAdapter.FromDataReader(reader),
                reader.GetNullableFloat("vehicle", "horsepower"),
                reader.GetString("vehicle", "brand"),
                reader.GetString("vehicle", "model"),
                reader.GetNullableFloat("vehicle", "width"),
                reader.GetNullableFloat("vehicle", "send_telemetry_interval"),
                reader.GetNullableFloat("vehicle", "register_telemetry_interval"),
                reader.GetNullableFloat("vehicle", "time_to_enter_stop"),
                reader.GetNullableFloat("vehicle", "time_to_exit_stop"),
                reader.GetNullableFloat("vehicle", "minimum_speed_to_enter_stop")
            );
        }

        /// <summary>
        /// This single parameter is the whole key for IdentidadeVeiculo, the input type of both the
        /// find-one and count-dependents vehicle queries.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeVeiculo value)
        {
            yield return new DbParameterDefinition("vehicle","idvehicle",value.Valor);
        }
    }
}
