/*
 * Maps database rows into work-front/planning objects and maps a composite key into query
 * parameters. FrenteTrabalhoPlanejamentoDatabaseAdapter builds each FrenteTrabalhoPlanejamento
 * from one row by delegating to two part adapters. One reads the work-front columns, here, and the
 * other reads the planning columns, in a separate adapter. In the other direction, it turns an
 * IdentidadeFrenteTrabalhoPlanejamento into parameters on the workfront_planning table.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.FrentesTrabalhoPlanejamento;

using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

internal sealed class FrenteTrabalhoFrenteTrabalhoPlanejamentoDatabaseAdapter
: DatabaseToObjectAdapter<FrenteTrabalhoFrenteTrabalhoPlanejamento>
{
    /// <summary>
    /// Columns are read under the alias that TableAliasing gives the workfront table joined from
    /// workfront_planning. The joined query must expose the columns under that same alias.
    /// </summary>
    private static readonly string TableAlias = TableAliasing.GetTableAlias("workfront", "workfront_planning");

    public FrenteTrabalhoFrenteTrabalhoPlanejamento FromDataReader(MappedDbDataReader reader)
    {
        return new FrenteTrabalhoFrenteTrabalhoPlanejamento(
            reader.GetInt32(TableAlias, "idworkfront"),
            reader.GetString(TableAlias, "name"));
    }
}

internal sealed class FrenteTrabalhoPlanejamentoDatabaseAdapter
: DatabaseToObjectAdapter<FrenteTrabalhoPlanejamento>,
ObjectToDatabaseAdapter<IdentidadeFrenteTrabalhoPlanejamento>
{
    private readonly FrenteTrabalhoFrenteTrabalhoPlanejamentoDatabaseAdapter frenteTrabalhoAdapter;
    private readonly PlanejamentoFrenteTrabalhoPlanejamentoDatabaseAdapter planejamentoAdapter;

    public FrenteTrabalhoPlanejamentoDatabaseAdapter(
        FrenteTrabalhoFrenteTrabalhoPlanejamentoDatabaseAdapter frenteTrabalhoAdapter,
        PlanejamentoFrenteTrabalhoPlanejamentoDatabaseAdapter planejamentoAdapter)
    {
        this.frenteTrabalhoAdapter = frenteTrabalhoAdapter;
        this.planejamentoAdapter = planejamentoAdapter;
    }

    /// <summary>
    /// Both part adapters read the same row. The row must therefore carry both the workfront and
    /// the planning columns, each under its own alias.
    /// </summary>
    public FrenteTrabalhoPlanejamento FromDataReader(MappedDbDataReader reader)
    {
        return
        new FrenteTrabalhoPlanejamento(
            frenteTrabalhoAdapter.FromDataReader(reader),
            planejamentoAdapter.FromDataReader(reader));
    }

    /// <summary>
    /// Yields exactly two parameters, idworkfront then idplanning, both on workfront_planning,
    /// which together identify one link row.
    /// </summary>
    public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeFrenteTrabalhoPlanejamento value)
    {
        yield
        return
        new DbParameterDefinition("workfront_planning", "idworkfront", value.FrenteTrabalho);

        yield
        return
        new DbParameterDefinition("workfront_planning", "idplanning", value.Planejamento);
    }
}
