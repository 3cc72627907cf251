/*
 * Maps product category rows to CategoriaProduto objects, and turns a category identity into the
 * single database parameter used to look one up. Both directions are keyed on the
 * idproductcategory column of the productcategory table.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.CategoriasProduto.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.CategoriasProduto
{
    internal sealed class CategoriaProdutoDatabaseAdapter : DatabaseToObjectAdapter<CategoriaProduto>, ObjectToDatabaseAdapter<IdentidadeCategoriaProduto>
    {
        /// <summary>
        /// Columns are read qualified by table name, so the row must carry
        /// productcategory.idproductcategory and productcategory.name.
        /// </summary>
        public CategoriaProduto FromDataReader(MappedDbDataReader reader) => new CategoriaProduto(
            id:    reader.GetInt32("productcategory", "idproductcategory"),
            nome: reader.GetString("productcategory", "name"));

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeCategoriaProduto value)
        {
            yield return new DbParameterDefinition("productcategory", "idproductcategory", value.Valor);
        }
    }
}
