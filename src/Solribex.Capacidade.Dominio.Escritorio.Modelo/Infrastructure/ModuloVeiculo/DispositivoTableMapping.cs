/*
 * Maps the device table: key iddevice, a name, and two associated columns, idcompany to company
 * and idworkfront to workfront, so a device row refers to one company and one work front.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloVeiculo
{
    public sealed class DispositivoTableMapping : TableMapping
    {
        public string TableName => "device";

        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("iddevice", IsPrimaryKey: true),
            new("name"),
            new("idcompany"),
            new("idworkfront")
        ];

        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idcompany", "company", "idcompany"),
            new("idworkfront", "workfront", "idworkfront")
        ];
    }
}
