/*
 * Reads one row of recipe reference counts: the recipe id as int, then three 64-bit counts for
 * mission, operation and operational-contract references. They are passed to
 * SomaReferenciasReceita in that order.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Receitas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.Receitas
{
    internal sealed class SomaReferenciasReceitaDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasReceita>
    {
        public SomaReferenciasReceita FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasReceita(
                reader.GetInt32("idrecipe"),
                reader.GetInt64("count_recipe_mission"),
                reader.GetInt64("count_recipe_operation"),
                reader.GetInt64("count_recipe_operationalcontract"));
        }
    }
}
