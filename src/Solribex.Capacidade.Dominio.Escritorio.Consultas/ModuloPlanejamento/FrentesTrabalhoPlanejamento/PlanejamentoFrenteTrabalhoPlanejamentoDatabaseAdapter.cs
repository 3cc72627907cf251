/*
 * Reads the planning part of a work-front/planning row: its id and name. It reads them under the
 * alias TableAliasing assigns to the planning table joined from workfront_planning.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.FrentesTrabalhoPlanejamento;

using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

internal sealed class PlanejamentoFrenteTrabalhoPlanejamentoDatabaseAdapter
: DatabaseToObjectAdapter<PlanejamentoFrenteTrabalhoPlanejamento>
{
    /// <summary>
    /// Computed once per type. It must match the alias used by the SQL that produces the joined
    /// rows.
    /// </summary>
    private static readonly string TableAlias = TableAliasing.GetTableAlias("planning", "workfront_planning");

    public PlanejamentoFrenteTrabalhoPlanejamento FromDataReader(MappedDbDataReader reader)
    {
        return
        new PlanejamentoFrenteTrabalhoPlanejamento(reader.GetInt32(TableAlias, "idplanning"), reader.GetString(TableAlias, "name"));
    }
}
