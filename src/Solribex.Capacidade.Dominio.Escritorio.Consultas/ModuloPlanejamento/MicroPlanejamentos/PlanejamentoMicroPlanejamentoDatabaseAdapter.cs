/*
 * Reads the planning that a microplanning row belongs to, taking its id and name. It uses the
 * alias TableAliasing gives the planning table joined from microplanning.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.MicroPlanejamentos;

using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

internal sealed class PlanejamentoMicroPlanejamentoDatabaseAdapter
: DatabaseToObjectAdapter<PlanejamentoMicroPlanejamento>
{
    /// <summary>
    /// Computed once. MicroPlanejamentoDatabaseAdapter relies on it to read the planning part of
    /// joined microplanning rows.
    /// </summary>
    private static readonly string TableAlias = TableAliasing.GetTableAlias("planning", "microplanning");

    public PlanejamentoMicroPlanejamento FromDataReader(MappedDbDataReader reader)
    {
        return
        new PlanejamentoMicroPlanejamento(
            reader.GetInt32(TableAlias, "idplanning"),
            reader.GetString(TableAlias, "name"));
    }
}
