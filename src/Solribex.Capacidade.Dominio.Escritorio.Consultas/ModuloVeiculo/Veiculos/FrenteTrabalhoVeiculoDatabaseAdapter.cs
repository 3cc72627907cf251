/*
 * Reads the work front joined to a vehicle row, if there is one, into a FrenteTrabalhoVeiculo.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Veiculos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Veiculos
{
    internal sealed class FrenteTrabalhoVeiculoDatabaseAdapter 
        : DatabaseToObjectAdapter<FrenteTrabalhoVeiculo>
    {
        private static readonly string TableAlias =
            TableAliasing.GetTableAlias("workfront","vehicle");

        public FrenteTrabalhoVeiculo FromDataReader(MappedDbDataReader reader)
        {
            int? idWorkFront = reader.GetNullableInt32(TableAlias,"idworkfront");
            // A vehicle with no work front yields null instead of an object, and the name column
            // is then never read, so the name is read only when a work front is present.
            if (idWorkFront == null) return null;

            return new FrenteTrabalhoVeiculo(idWorkFront.Value,reader.GetNotNullString(TableAlias,"name"));
        }
    }
}
