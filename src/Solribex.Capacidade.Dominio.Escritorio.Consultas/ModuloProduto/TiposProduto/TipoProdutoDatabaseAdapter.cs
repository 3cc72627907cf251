/*
 * Converts between product-type rows and objects in both directions. Reading builds a TipoProduto
 * from columns qualified by the producttype table, plus the category that the injected category
 * adapter reads from the same row. Writing turns an IdentidadeTipoProduto into the single
 * idproducttype parameter used by lookups by id.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.TiposProduto.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.TiposProduto
{
    internal sealed class TipoProdutoDatabaseAdapter 
        : DatabaseToObjectAdapter<TipoProduto>, ObjectToDatabaseAdapter<IdentidadeTipoProduto>
    {
        private readonly CategoriaProdutoTipoProdutoDatabaseAdapter categoriaProdutoAdapter;

        public TipoProdutoDatabaseAdapter(CategoriaProdutoTipoProdutoDatabaseAdapter categoriaProdutoAdapter)
        {
            this.categoriaProdutoAdapter = categoriaProdutoAdapter;
        }

        /// <summary>
        /// Always returns a new object despite the nullable return type.
        /// </summary>
        public TipoProduto? FromDataReader(MappedDbDataReader reader)
        {
            return new TipoProduto(categoriaProdutoAdapter.FromDataReader(reader),
                                   reader.GetInt32("producttype", "idproducttype"),
                                   reader.GetNotNullString("producttype", "name"));
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeTipoProduto value)
        {
            yield return new DbParameterDefinition("producttype", "idproducttype", value.Valor);
        }
    }
}
