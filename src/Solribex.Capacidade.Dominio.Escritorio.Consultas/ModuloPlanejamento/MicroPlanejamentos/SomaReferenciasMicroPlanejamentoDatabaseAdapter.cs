/*
 * Reads a microplanning's reference counts, covering responsible links, service orders, tactical
 * contracts and work-front links. Each count is read as a 64-bit value next to the microplanning
 * id, all from unaliased columns.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.MicroPlanejamentos;

using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

internal sealed class SomaReferenciasMicroPlanejamentoDatabaseAdapter
: DatabaseToObjectAdapter<SomaReferenciasMicroPlanejamento>
{
    /// <summary>
    /// The column names must match the aliases in the counting SQL, and the argument order must
    /// match the constructor.
    /// </summary>
    public SomaReferenciasMicroPlanejamento FromDataReader(MappedDbDataReader reader)
    {
        return
        new SomaReferenciasMicroPlanejamento(
            reader.GetInt32("idmicroplanning"),
            reader.GetInt64("count_microplanning_responsible"),
            reader.GetInt64("count_orderservice"),
            reader.GetInt64("count_tacticalcontract"),
            reader.GetInt64("count_workfront_microplanning"));
    }
}
