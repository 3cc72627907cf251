/*
 * Builds the mission part of a recipe-mission result from the current row of a joined query. The
 * operational contract and the field parts come from two injected adapters that read that same
 * row. The mission name is read from the mission table under an alias derived for its join from
 * recipe_mission.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.ReceitasMissao.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloMissao.Missoes;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloMissao.ReceitasMissao
{
    internal sealed class MissaoReceitaMissaoDatabaseAdapter
        : DatabaseToObjectAdapter<MissaoReceitaMissao>
    {
        /// <summary>
        /// Static, so the alias is computed once for all instances. The query must select the
        /// mission name under this same alias.
        /// </summary>
        private static readonly string TableAlias =
            TableAliasing.GetTableAlias("mission", "recipe_mission");

        private readonly ContratoOperacionalMissaoDatabaseAdapter contratoOperacionalAdapter;
        private readonly TalhaoMissaoDatabaseAdapter talhaoAdapter;

        public MissaoReceitaMissaoDatabaseAdapter(ContratoOperacionalMissaoDatabaseAdapter contratoOperacionalAdapter,
            TalhaoMissaoDatabaseAdapter talhaoAdapter)
        {
            this.contratoOperacionalAdapter = contratoOperacionalAdapter;
            this.talhaoAdapter = talhaoAdapter;
        }

        public MissaoReceitaMissao FromDataReader(MappedDbDataReader reader)
        {
            // All three parts come from one row. The query must therefore supply the columns both
            // nested adapters read, plus the aliased name.
            return new MissaoReceitaMissao(contratoOperacionalAdapter.FromDataReader(reader),
                talhaoAdapter.FromDataReader(reader),
                reader.GetString(TableAlias, "name"));
        }
    }
}
