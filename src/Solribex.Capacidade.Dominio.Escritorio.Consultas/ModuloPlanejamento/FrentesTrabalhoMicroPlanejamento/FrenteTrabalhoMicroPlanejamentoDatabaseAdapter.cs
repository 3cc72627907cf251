using System.Collections.Generic;
using Solribex.Infrastructure;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento
{
    internal sealed class FrenteTrabalhoMicroPlanejamentoDatabaseAdapter : DatabaseToObjectAdapter
        <FrenteTrabalhoMicroPlanejamento>, ObjectToDatabaseAdapter<IdentidadeFrenteTrabalhoMicroPlanejamento>
    {
        private readonly FrenteTrabalhoFrenteTrabalhoMicroPlanejamentoDatabaseAdapter frotaAdapter;
        private readonly MicroPlanejamentoFrenteTrabalhoMicroPlanejamentoDatabaseAdapter ordemServicoAdapter;

        public FrenteTrabalhoMicroPlanejamentoDatabaseAdapter(FrenteTrabalhoFrenteTrabalhoMicroPlanejamentoDatabaseAdapter
            frotaAdapter,
            MicroPlanejamentoFrenteTrabalhoMicroPlanejamentoDatabaseAdapter ordemServicoAdapter)
        {
            this.frotaAdapter = frotaAdapter;
            this.ordemServicoAdapter = ordemServicoAdapter;
        }

        public FrenteTrabalhoMicroPlanejamento FromDataReader(MappedDbDataReader reader) =>
            new FrenteTrabalhoMicroPlanejamento(frotaAdapter.FromDataReader(reader), ordemServicoAdapter.FromDataReader
                (reader));

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeFrenteTrabalhoMicroPlanejamento value)
        {
            yield return new DbParameterDefinition("workfront_microplanning", "idworkfront", value.FrenteTrabalho);

            yield return new DbParameterDefinition("workfront_microplanning", "idmicroplanning",
                value.MicroPlanejamento);
        }
    }
}
