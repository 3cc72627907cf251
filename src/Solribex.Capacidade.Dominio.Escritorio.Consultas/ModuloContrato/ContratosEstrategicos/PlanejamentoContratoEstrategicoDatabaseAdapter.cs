/*
 * Reads the planning part of a strategic contract row, taking the id and name from columns under
 * an alias computed from the planning and strategiccontract table names.
 */
using System.Text;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosEstrategicos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosEstrategicos
{
    internal sealed class PlanejamentoContratoEstrategicoDatabaseAdapter : DatabaseToObjectAdapter<PlanejamentoContratoEstrategico>
    {
        /// <summary>
        /// Computed once for the type; the query that fills the reader must use this same alias for
        /// the joined planning columns.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("planning", "strategiccontract");

        public PlanejamentoContratoEstrategico FromDataReader(MappedDbDataReader reader)
        {
            return new PlanejamentoContratoEstrategico
            (
                id: reader.GetInt32(TableAlias,"idplanning"),
                nome: reader.GetString(TableAlias, "name")
            );
        }
    }
}
