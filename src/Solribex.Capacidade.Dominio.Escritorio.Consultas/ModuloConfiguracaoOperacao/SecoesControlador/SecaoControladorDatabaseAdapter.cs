/*
 * Converts between SecaoControlador and the database in both directions. Reading builds the
 * section from its id, name and three float columns, plus a controller object that the injected
 * ControladorSecaoControladorDatabaseAdapter builds from the same row. Writing turns an
 * IdentidadeSecaoControlador into the single idcontrollersection parameter.
 */
using System.Collections.Generic;
using System.Text;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SecoesControlador
{
    internal sealed class SecaoControladorDatabaseAdapter : DatabaseToObjectAdapter<SecaoControlador>, ObjectToDatabaseAdapter<IdentidadeSecaoControlador>
    {
        private readonly ControladorSecaoControladorDatabaseAdapter controladorAdapter;

        public SecaoControladorDatabaseAdapter(ControladorSecaoControladorDatabaseAdapter controladorAdapter)
        {
            this.controladorAdapter = controladorAdapter;
        }

        /// <summary>
        /// The nested adapter reads the same current row, so the query must return section and
        /// controller columns together; the three floats are passed in order as x displacement, y
        /// displacement, then width.
        /// </summary>
        public SecaoControlador FromDataReader(MappedDbDataReader reader)
        {
            return new SecaoControlador(
                reader.GetInt32("idcontrollersection"),
                controladorAdapter.FromDataReader(reader),
                reader.GetString("name"),
                reader.GetFloat("x_displacement"),
                reader.GetFloat("y_displacement"),
                reader.GetFloat("width")
            );
        }

        /// <summary>
        /// Yields exactly one parameter for table controller_section, column idcontrollersection;
        /// for identity 12 the parameter carries the value 12.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeSecaoControlador value)
        {
            yield return new DbParameterDefinition("controller_section", "idcontrollersection", value.Valor);
        }
    }
}
