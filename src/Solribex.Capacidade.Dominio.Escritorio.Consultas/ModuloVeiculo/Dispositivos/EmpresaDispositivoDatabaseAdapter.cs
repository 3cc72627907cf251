/*
 * Reads the company attached to a device from a joined row. It uses the idcompany and name columns
 * under the alias computed once for the company table joined from device.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Dispositivos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Dispositivos
{
    internal sealed class EmpresaDispositivoDatabaseAdapter : DatabaseToObjectAdapter<EmpresaDispositivo>
    {
        private static readonly string TableAlias = TableAliasing.GetTableAlias(tableName: "company", aliasedBy: "device");

        public EmpresaDispositivo FromDataReader(MappedDbDataReader reader)
        {
            return new EmpresaDispositivo(reader.GetInt32(TableAlias, "idcompany"), reader.GetNotNullString(TableAlias, "name"));
        }
    }
}
