/*
 * Builds a NomeFrota from just the idfleet and name columns, read without a table name, unlike the
 * fleet adapter's qualified reads.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Frotas
{
    internal sealed class NomeFrotaDatabaseAdapter : DatabaseToObjectAdapter<NomeFrota>
    {
        public NomeFrota FromDataReader(MappedDbDataReader reader) =>
            new NomeFrota(idFrota: reader.GetInt32("idfleet"), nome: reader.GetNotNullString("name"));
    }
}
