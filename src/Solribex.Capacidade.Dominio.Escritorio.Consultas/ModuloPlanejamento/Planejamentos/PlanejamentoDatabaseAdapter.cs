using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.Planejamentos
{
    /// <summary>
    /// Converts in both directions for planning rows. Reading takes the table-qualified columns
    /// planning.idplanning and planning.name and leaves the responsible list null. Writing turns an
    /// IdentidadePlanejamento into a single parameter bound to planning.idplanning.
    /// </summary>
    internal sealed class PlanejamentoDatabaseAdapter : DatabaseToObjectAdapter<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados.Planejamento>
                        , ObjectToDatabaseAdapter<IdentidadePlanejamento>
    {
        public Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados.Planejamento FromDataReader(MappedDbDataReader reader)
        {
            return new Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados.Planejamento
            (
                reader.GetInt32("planning", "idplanning"),
                reader.GetNotNullString("planning", "name"),
                null
            );
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadePlanejamento value)
        {
            // Exactly one parameter is produced per identity.
            yield return new DbParameterDefinition("planning", "idplanning", value.Valor);
        }
    }
}
