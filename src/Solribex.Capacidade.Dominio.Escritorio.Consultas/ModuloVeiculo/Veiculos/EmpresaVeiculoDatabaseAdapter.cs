/*
 * Reads the company joined to a vehicle row into an EmpresaVeiculo holding its id and name.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Veiculos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Veiculos
{
    internal sealed class EmpresaVeiculoDatabaseAdapter 
        : DatabaseToObjectAdapter<EmpresaVeiculo>
    {
        /// <summary>
        /// Computed once per type; columns are looked up under this alias, so it must match the
        /// alias of the joined company columns in the result.
        /// </summary>
        private static readonly string TableAlias =
            TableAliasing.GetTableAlias("company","vehicle");

        public EmpresaVeiculo FromDataReader(MappedDbDataReader reader)
        {
            return new EmpresaVeiculo(reader.GetInt32(TableAlias,"idcompany"),
                reader.GetNotNullString(TableAlias,"name")
            );
        }
    }
}
