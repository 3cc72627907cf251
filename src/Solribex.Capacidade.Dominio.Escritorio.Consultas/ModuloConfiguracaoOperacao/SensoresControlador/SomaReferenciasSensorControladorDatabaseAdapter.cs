/*
 * Builds SomaReferenciasSensorControlador from a row holding only the controller and sensor event
 * ids. The handler in this document builds the same type straight from the request ids.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresControlador
{
    /// <summary>
    /// Adaptador para converter arquivos da base de dados em dados SomaReferenciasSensorControlador.
    /// </summary>
    internal sealed class SomaReferenciasSensorControladorDatabaseAdapter
        : DatabaseToObjectAdapter<SomaReferenciasSensorControlador>
    {
        public SomaReferenciasSensorControlador FromDataReader(MappedDbDataReader reader)
        {
            // Unqualified columns: idcontroller first, then idsensorevent.
            return new SomaReferenciasSensorControlador(
                reader.GetInt32("idcontroller"),
                reader.GetInt32("idsensorevent"));
        }
    }
}
