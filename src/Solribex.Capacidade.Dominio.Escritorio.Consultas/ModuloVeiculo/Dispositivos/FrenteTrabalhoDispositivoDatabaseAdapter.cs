/*
 * Reads a device's optional work front from a joined row, under the work-front alias computed from
 * device.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Dispositivos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;
using Validation;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Dispositivos
{
    internal sealed class FrenteTrabalhoDispositivoDatabaseAdapter : DatabaseToObjectAdapter<FrenteTrabalhoDispositivo>
    {
        private static readonly string TableAlias = TableAliasing.GetTableAlias(tableName: "workfront", aliasedBy: "device");

        public FrenteTrabalhoDispositivo? FromDataReader(MappedDbDataReader reader)
        {
            var identidadeFrenteTrabalho = reader.GetNullableInt32(TableAlias, "idworkfront");
            // A null idworkfront means the device has no work front, so null is returned and the
            // name is not read.
            if (identidadeFrenteTrabalho is null)
                return null;

            var nome = reader.GetString(TableAlias, "name");
            // Once the id is present, a null name is treated as an error and Assumes.NotNull
            // throws.
            Assumes.NotNull(nome);

            return new FrenteTrabalhoDispositivo(identidadeFrenteTrabalho.Value, nome);
        }
    }
}
