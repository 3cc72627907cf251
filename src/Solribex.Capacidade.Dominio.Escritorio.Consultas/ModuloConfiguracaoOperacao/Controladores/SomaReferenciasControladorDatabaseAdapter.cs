/*
 * Reads a controller's reference-summary row into SomaReferenciasControlador: the controller and
 * section ids plus two counts.
 */
using System.Diagnostics.CodeAnalysis;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.Controladores
{
    [SuppressMessage(
        "StyleCop.CSharp.DocumentationRules",
        "SA1649:File name should match first type name",
        Justification = "Entity class and its DatabaseToObjectAdapter share a name.")]
    internal sealed class SomaReferenciasControladorDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasControlador>
    {
        public SomaReferenciasControlador FromDataReader(MappedDbDataReader reader)
        {
            // The counts are read with GetInt64, so the query must return them as 64-bit values,
            // while the ids are 32-bit. Named arguments pair countControllerSection with
            // count_controller_section and countControllerSensor with count_controller_sensor.
            return new SomaReferenciasControlador(
                idControlador: reader.GetInt32("idcontroller"),
                idSecaoProdutoAplicacao: reader.GetInt32("idproductapplicationsection"),
                countControllerSection: reader.GetInt64("count_controller_section"),
                countControllerSensor: reader.GetInt64("count_controller_sensor"));
        }
    }
}
