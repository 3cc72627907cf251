/*
 * Maps microplanning rows to MicroPlanejamento objects and a microplanning identity to a query
 * parameter. The planning part comes from PlanejamentoMicroPlanejamentoDatabaseAdapter. Id, name
 * and short name are read from the microplanning columns of the same row.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.MicroPlanejamentos;

using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

internal sealed class MicroPlanejamentoDatabaseAdapter
: DatabaseToObjectAdapter<MicroPlanejamento>,
ObjectToDatabaseAdapter<IdentidadeMicroPlanejamento>
{
    private readonly PlanejamentoMicroPlanejamentoDatabaseAdapter planejamentoAdapter;

    public MicroPlanejamentoDatabaseAdapter(PlanejamentoMicroPlanejamentoDatabaseAdapter planejamentoAdapter)
    {
        this.planejamentoAdapter = planejamentoAdapter;
    }

    public MicroPlanejamento FromDataReader(MappedDbDataReader reader)
    {
        // Name uses GetNotNullString and short name uses GetString, so only the name is read as a
        // required string.
        return
        new MicroPlanejamento(
            planejamentoAdapter.FromDataReader(reader),
            reader.GetInt32("microplanning", "idmicroplanning"),
            reader.GetNotNullString("microplanning", "name"),
            reader.GetString("microplanning", "shortname"));
    }

    /// <summary>
    /// Filters by a single parameter, microplanning.idmicroplanning, taken from the identity's
    /// Valor.
    /// </summary>
    public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeMicroPlanejamento value)
    {
        yield
        return
        new DbParameterDefinition("microplanning", "idmicroplanning", value.Valor);
    }
}
