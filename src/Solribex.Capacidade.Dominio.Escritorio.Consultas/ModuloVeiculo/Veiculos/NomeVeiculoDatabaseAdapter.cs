/*
 * Reads a vehicle's id and name into a NomeVeiculo for name lists.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Veiculos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Veiculos
{
    internal sealed class NomeVeiculoDatabaseAdapter : DatabaseToObjectAdapter<NomeVeiculo>
    {
        public NomeVeiculo FromDataReader(MappedDbDataReader reader)
        {
            // Columns are looked up by bare name, without the table qualifier the joined adapters
            // use.
            return new NomeVeiculo(reader.GetInt32("idvehicle"),
                reader.GetNotNullString("name"));
        }
    }
}
