/*
 * Maps a row of a joined query to a ControladorSensorControlador. The injected
 * SecaoProdutoAplicacaoControladorDatabaseAdapter builds the nested section part from the same
 * reader. The controller id is read under an alias derived from the controller and
 * controller_sensor table names. SensorControladorDatabaseAdapter uses this class for its first
 * constructor argument.
 */
using System.Data.Common;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.Controladores;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresControlador
{
    /// <summary>
    /// Adaptador para converter arquivos da base de dados em dados ControladorSensorControlador.
    /// </summary>
    internal sealed class ControladorSensorControladorDatabaseAdapter
        : DatabaseToObjectAdapter<ControladorSensorControlador>
    {
        /// <summary>
        /// Built once from the two table names. GetInt32 uses it so idcontroller is taken from the
        /// aliased controller table.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("controller", "controller_sensor");

        private readonly SecaoProdutoAplicacaoControladorDatabaseAdapter secaoProdutoAplicacaoAdapter;

        public ControladorSensorControladorDatabaseAdapter(
            SecaoProdutoAplicacaoControladorDatabaseAdapter secaoProdutoAplicacaoAdapter)
        {
            this.secaoProdutoAplicacaoAdapter = secaoProdutoAplicacaoAdapter;
        }

        public ControladorSensorControlador FromDataReader(MappedDbDataReader reader)
        {
            // The nested adapter and the id read share the current row. The nested part is passed
            // first, matching the constructor order.
            return new ControladorSensorControlador(
                secaoProdutoAplicacaoAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, "idcontroller"));
        }
    }
}
