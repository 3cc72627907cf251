/*
 * Maps a row to a NomeSensorControlador from three unqualified columns, with no alias or nested
 * adapter.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresControlador
{
    /// <summary>
    /// Adaptador para converter arquivos da base de dados em dados NomeSensorControlador.
    /// </summary>
    internal sealed class NomeSensorControladorDatabaseAdapter
        : DatabaseToObjectAdapter<NomeSensorControlador>
    {
        public NomeSensorControlador FromDataReader(MappedDbDataReader reader)
        {
            // The order is idcontroller, then idsensorevent, then name. The name uses
            // GetNotNullString, unlike the GetString reads in the other adapters.
            return new NomeSensorControlador(
                reader.GetInt32("idcontroller"),
                reader.GetInt32("idsensorevent"),
                reader.GetNotNullString("name"));
        }
    }
}
