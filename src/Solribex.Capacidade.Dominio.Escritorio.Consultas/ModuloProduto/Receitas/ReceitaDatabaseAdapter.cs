/*
 * Maps recipes both ways. Rows become Receita values with no items, and an IdentidadeReceita key
 * becomes the single idrecipe query parameter.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Receitas.Dados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Produtos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using System;
using System.Collections.Generic;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.Receitas
{
    internal sealed class ReceitaDatabaseAdapter : DatabaseToObjectAdapter<Receita>, ObjectToDatabaseAdapter<IdentidadeReceita>
    {
        /// <summary>
        /// Items start empty. The handlers attach them afterwards from a separate item query, via
        /// ComItemsReceita or PreencherItemsReceita.
        /// </summary>
        public Receita FromDataReader(MappedDbDataReader reader) =>
            new Receita(reader.GetInt32("idrecipe"), reader.GetNotNullString("name"), Array.Empty<ItemReceitaReceita>());

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeReceita value)
        {
            yield return new DbParameterDefinition("idrecipe", value.Valor);
        }
    }
}
