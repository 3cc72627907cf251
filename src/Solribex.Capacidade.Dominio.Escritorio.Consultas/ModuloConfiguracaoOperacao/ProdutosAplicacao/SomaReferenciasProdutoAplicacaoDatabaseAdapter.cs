/*
 * Reads a product application's reference-summary row into SomaReferenciasProdutoAplicacao: the
 * product application and operation configuration ids plus two 64-bit counts.
 */
using System.Diagnostics.CodeAnalysis;

using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.ProdutosAplicacao
{
    [SuppressMessage(
        "StyleCop.CSharp.DocumentationRules",
        "SA1649:File name should match first type name",
        Justification = "Entity class and its DatabaseToObjectAdapter share a name.")]
    internal sealed class SomaReferenciasProdutoAplicacaoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasProdutoAplicacao>
    {
        public SomaReferenciasProdutoAplicacao FromDataReader(MappedDbDataReader reader)
        {
            // Parameter and column names put their words in different orders:
            // countProductApplicationSensor takes count_application_product_sensor, while
            // countProductApplicationSection takes count_product_application_section. The named
            // arguments keep each pairing explicit.
            return new SomaReferenciasProdutoAplicacao(
                idProdutoAplicacao: reader.GetInt32("idproductapplication"),
                idConfiguracaoOperacao: reader.GetInt32("idoperationconfiguration"),
                countProductApplicationSensor: reader.GetInt64("count_application_product_sensor"),
                countProductApplicationSection: reader.GetInt64("count_product_application_section"));
        }
    }
}
