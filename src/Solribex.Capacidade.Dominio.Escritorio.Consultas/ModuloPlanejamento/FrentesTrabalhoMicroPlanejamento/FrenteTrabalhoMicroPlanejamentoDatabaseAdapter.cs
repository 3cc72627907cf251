/*
 * Maps FrenteTrabalhoMicroPlanejamento in both directions. Reading composes two sub-adapters, one
 * for the work-front part and one for the micro-planning part, and both read from the same reader
 * row. Writing turns an IdentidadeFrenteTrabalhoMicroPlanejamento into two parameters on the
 * workfront_microplanning table.
 */
using System.Collections.Generic;
using Solribex.Infrastructure;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento
{
    internal sealed class FrenteTrabalhoMicroPlanejamentoDatabaseAdapter : DatabaseToObjectAdapter
        <FrenteTrabalhoMicroPlanejamento>, ObjectToDatabaseAdapter<IdentidadeFrenteTrabalhoMicroPlanejamento>
    {
        private readonly FrenteTrabalhoFrenteTrabalhoMicroPlanejamentoDatabaseAdapter frenteTrabalhoAdapter;
        private readonly MicroPlanejamentoFrenteTrabalhoMicroPlanejamentoDatabaseAdapter microPlanejamentoAdapter;

        public FrenteTrabalhoMicroPlanejamentoDatabaseAdapter(FrenteTrabalhoFrenteTrabalhoMicroPlanejamentoDatabaseAdapter
            frenteTrabalhoAdapter,
            MicroPlanejamentoFrenteTrabalhoMicroPlanejamentoDatabaseAdapter microPlanejamentoAdapter)
        {
            this.frenteTrabalhoAdapter = frenteTrabalhoAdapter;
            this.microPlanejamentoAdapter = microPlanejamentoAdapter;
        }

        /// <summary>
        /// Neither sub-adapter advances the reader, so both pull their columns from the current
        /// row.
        /// </summary>
        public FrenteTrabalhoMicroPlanejamento FromDataReader(MappedDbDataReader reader) =>
            new FrenteTrabalhoMicroPlanejamento(frenteTrabalhoAdapter.FromDataReader(reader), microPlanejamentoAdapter.FromDataReader
                (reader));

        /// <summary>
        /// The table is named literally here rather than through TableAliasing. For example,
        /// identity (7, 3) yields idworkfront 7 and idmicroplanning 3.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeFrenteTrabalhoMicroPlanejamento value)
        {
            yield return new DbParameterDefinition("workfront_microplanning", "idworkfront", value.FrenteTrabalho);

            yield return new DbParameterDefinition("workfront_microplanning", "idmicroplanning",
                value.MicroPlanejamento);
        }
    }
}
