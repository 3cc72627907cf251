/*
 * Maps a row of the device names query to a NomeDispositivo from the unaliased iddevice and name
 * columns. That query must expose those names directly, without a table prefix.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Dispositivos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Dispositivos
{
    internal sealed class NomeDispositivoDatabaseAdapter : DatabaseToObjectAdapter<NomeDispositivo>
    {
        public NomeDispositivo FromDataReader(MappedDbDataReader reader)
        {
            return new NomeDispositivo(reader.GetInt32("iddevice"), reader.GetNotNullString("name"));
        }
    }
}
