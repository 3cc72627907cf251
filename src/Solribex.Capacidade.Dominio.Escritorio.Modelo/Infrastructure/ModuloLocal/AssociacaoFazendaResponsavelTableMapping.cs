/*
 * Maps farm_responsible, linking farm and person: idfarm and idperson together form the key, and
 * each is associated with the farm or person table through the column of the same name.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloLocal
{
    public sealed class AssociacaoFazendaResponsavelTableMapping : TableMapping
    {
        public string TableName => "farm_responsible";

        public IEnumerable<ColumnInfo> GetColumns() => [new("idfarm", IsPrimaryKey: true), new("idperson", IsPrimaryKey: true)];

        public IEnumerable<ColumnAssociation> GetAssociations() => [new("idfarm", "farm", "idfarm"), new("idperson", "person", "idperson")];
    }
}
