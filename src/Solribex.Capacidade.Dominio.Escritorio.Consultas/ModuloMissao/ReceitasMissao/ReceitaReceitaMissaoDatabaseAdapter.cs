/*
 * Reads the recipe side of a recipe_mission row: the recipe id and name, under an alias derived
 * from the recipe and recipe_mission table names. The name is read with GetNotNullString, not the
 * GetString used by the other adapters here.
 */
using System.Data.Common;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.ReceitasMissao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloMissao.ReceitasMissao
{
    public sealed class ReceitaReceitaMissaoDatabaseAdapter : DatabaseToObjectAdapter<ReceitaReceitaMissao>
    {
        private static readonly string TableAlias = TableAliasing.GetTableAlias("recipe", "recipe_mission");

        public ReceitaReceitaMissao FromDataReader(MappedDbDataReader reader) =>
            new ReceitaReceitaMissao(
                reader.GetInt32(TableAlias, "idrecipe"),
                reader.GetNotNullString(TableAlias, "name"));
    }
}
