/*
 * Reads the fleet joined to a vehicle row into a FrotaVeiculo of id and name, using a
 * fleet-from-vehicle table alias computed once per type.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Veiculos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Veiculos
{
    internal sealed class FrotaVeiculoDatabaseAdapter 
        : DatabaseToObjectAdapter<FrotaVeiculo>
    {
        private static readonly string TableAlias =
            TableAliasing.GetTableAlias("fleet","vehicle");

        public FrotaVeiculo FromDataReader(MappedDbDataReader reader)
        {
            // Both columns are read as non-null, so unlike the work front, a fleet is treated as
            // always present.
            return new FrotaVeiculo(reader.GetInt32(TableAlias,"idfleet"),
                reader.GetNotNullString(TableAlias, "name")
                );
        }
    }
}
