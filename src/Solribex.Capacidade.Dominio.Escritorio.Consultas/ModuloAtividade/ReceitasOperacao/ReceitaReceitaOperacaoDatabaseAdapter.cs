/*
 * Reads the Receita side of a joined row into a ReceitaReceitaOperacao: the idrecipe and name
 * columns, under the alias formed from recipe and recipe_operation. It uses no other adapter and
 * holds no state beyond that shared alias.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ReceitasOperacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.ReceitasOperacao
{
    internal sealed class ReceitaReceitaOperacaoDatabaseAdapter : DatabaseToObjectAdapter<ReceitaReceitaOperacao>
    {
        private static readonly string TableAlias = TableAliasing.GetTableAlias("recipe", "recipe_operation");

        public ReceitaReceitaOperacao FromDataReader(MappedDbDataReader reader)
        {
            return new ReceitaReceitaOperacao(
                reader.GetInt32(TableAlias, "idrecipe"),
                reader.GetString(TableAlias, "name")
            );
        }
    }
}
