/*
 * Maps a joined row to a Controlador and turns an IdentidadeControlador into the parameter that
 * selects one controller. Each controller's product-application-section part is read by
 * SecaoProdutoAplicacaoControladorDatabaseAdapter from the same reader row.
 */
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;

using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.Controladores
{
    [SuppressMessage(
        "StyleCop.CSharp.DocumentationRules",
        "SA1649:File name should match first type name",
        Justification = "Entity class and its DatabaseToObjectAdapter share a name.")]
    internal sealed class ControladorDatabaseAdapter : DatabaseToObjectAdapter<Controlador>, ObjectToDatabaseAdapter<IdentidadeControlador>
    {
        public ControladorDatabaseAdapter(SecaoProdutoAplicacaoControladorDatabaseAdapter secaoProdutoAplicacaoAdapter)
        {
            this.secaoProdutoAplicacaoAdapter = secaoProdutoAplicacaoAdapter;
        }

        public Controlador FromDataReader(MappedDbDataReader reader)
        {
            // Arguments are evaluated left to right, so the reads happen in the order listed.
            // controlling_number is read as a 16-bit value, so it must fit between -32768 and
            // 32767.
            return new Controlador(
                reader.GetInt32("idcontroller"),
                this.secaoProdutoAplicacaoAdapter.FromDataReader(reader),
                reader.GetString("name"),
                reader.GetInt16("controlling_number"));
        }

        /// <summary>
        /// This is a lazy iterator: value.Valor is read only on enumeration, so a null value fails
        /// then and not at this call.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeControlador value)
        {
            yield return new DbParameterDefinition("controller", "idcontroller", value.Valor);
        }

        private readonly SecaoProdutoAplicacaoControladorDatabaseAdapter secaoProdutoAplicacaoAdapter;
    }
}
