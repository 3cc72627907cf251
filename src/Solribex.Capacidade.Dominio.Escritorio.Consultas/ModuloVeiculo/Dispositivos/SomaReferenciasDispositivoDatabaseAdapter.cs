/*
 * Maps a device dependent-count row to a SomaReferenciasDispositivo, built only from the iddevice
 * column as read by GetInt32.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Dispositivos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Dispositivos
{
    internal sealed class SomaReferenciasDispositivoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasDispositivo>
    {
        public SomaReferenciasDispositivo FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasDispositivo(reader.GetInt32("iddevice"));
        }
    }
}
