/*
 * Maps one joined row into a responsible person paired with the planning it belongs to. The
 * planning id comes from the planning_responsible table. The person's id, name and email come from
 * the person table under an alias derived from that association table, so the column lookups must
 * use the same alias the query used.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.Planejamentos
{
    internal sealed class ResponsavelPlanejamentoComAssociacaoDatabaseAdapter : DatabaseToObjectAdapter<ResponsavelComAssociacao<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados.ResponsavelPlanejamento>>
    {
        /// <summary>
        /// The alias is computed for each instance. The const declared below can be used here
        /// because constants are compile-time values, whatever their declaration order.
        /// </summary>
        private readonly string pessoaTableName = TableAliasing.GetTableAlias("person", AssociacaoTableName);
        private const string AssociacaoTableName = "planning_responsible";

        public ResponsavelComAssociacao<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados.ResponsavelPlanejamento> FromDataReader(MappedDbDataReader reader)
        {
            return new ResponsavelComAssociacao<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados.ResponsavelPlanejamento>
            (
                reader.GetInt32(AssociacaoTableName, "idplanning"),
                new Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados.ResponsavelPlanejamento
                (
                    reader.GetInt32(pessoaTableName, "idperson"),
                    reader.GetString(pessoaTableName, "name"),
                    reader.GetString(pessoaTableName, "email")
                )
            );
        }
    }
}
