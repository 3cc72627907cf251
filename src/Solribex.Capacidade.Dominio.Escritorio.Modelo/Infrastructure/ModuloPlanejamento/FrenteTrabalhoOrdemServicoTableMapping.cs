/*
 * Maps workfront_orderservice, linking workfront and orderservice: the key is the idworkfront and
 * idorderservice pair, so a row places one work front on one order service, with each column tied
 * to its parent.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPlanejamento
{
    public sealed class FrenteTrabalhoOrdemServicoTableMapping : TableMapping
    {
        public string TableName => "workfront_orderservice";

        public IEnumerable<ColumnInfo> GetColumns() => [new("idworkfront", IsPrimaryKey: true), new("idorderservice", IsPrimaryKey: true)];

        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idorderservice", "orderservice", "idorderservice"),
            new("idworkfront", "workfront", "idworkfront")
        ];
    }
}
