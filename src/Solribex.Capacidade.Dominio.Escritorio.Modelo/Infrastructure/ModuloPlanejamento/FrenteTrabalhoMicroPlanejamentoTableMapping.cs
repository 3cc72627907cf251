/*
 * Maps workfront_microplanning, linking workfront and microplanning: the key is the idworkfront
 * and idmicroplanning pair, so a row places one work front on one microplanning, with each column
 * tied to its parent table.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPlanejamento
{
    public sealed class FrenteTrabalhoMicroPlanejamentoTableMapping : TableMapping
    {
        public string TableName => "workfront_microplanning";

        public IEnumerable<ColumnInfo> GetColumns() => [new("idworkfront", IsPrimaryKey: true), new("idmicroplanning", IsPrimaryKey: true)];

        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idmicroplanning", "microplanning", "idmicroplanning"),
            new("idworkfront", "workfront", "idworkfront")
        ];
    }
}
