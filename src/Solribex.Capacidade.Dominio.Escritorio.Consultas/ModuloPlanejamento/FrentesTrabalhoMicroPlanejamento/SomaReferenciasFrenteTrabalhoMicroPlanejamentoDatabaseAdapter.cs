/*
 * Builds a SomaReferenciasFrenteTrabalhoMicroPlanejamento from the idworkfront and idmicroplanning
 * columns of the current row.
 */
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento
{
    internal sealed class SomaReferenciasFrenteTrabalhoMicroPlanejamentoDatabaseAdapter : DatabaseToObjectAdapter
        <SomaReferenciasFrenteTrabalhoMicroPlanejamento>
    {
        /// <summary>
        /// Columns are read by bare name with no table alias, unlike the other adapters here.
        /// </summary>
        public SomaReferenciasFrenteTrabalhoMicroPlanejamento FromDataReader(MappedDbDataReader reader) =>
            new SomaReferenciasFrenteTrabalhoMicroPlanejamento(
                reader.GetInt32("idworkfront"), reader.GetInt32("idmicroplanning"));
    }
}
