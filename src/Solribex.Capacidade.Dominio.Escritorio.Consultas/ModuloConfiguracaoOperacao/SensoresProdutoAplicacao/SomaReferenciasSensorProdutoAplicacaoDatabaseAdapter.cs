/*
 * Reads a SomaReferenciasSensorProdutoAplicacao from a row with two unqualified integer columns.
 * It follows the same shape as the controller version, with the product application id in place of
 * the controller id.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao
{
    /// <summary>
    /// Adaptador para converter arquivos da base de dados em dados SomaReferenciasSensorProdutoAplicacao.
    /// </summary>
    internal sealed class SomaReferenciasSensorProdutoAplicacaoDatabaseAdapter
        : DatabaseToObjectAdapter<SomaReferenciasSensorProdutoAplicacao>
    {
        public SomaReferenciasSensorProdutoAplicacao FromDataReader(MappedDbDataReader reader)
        {
            // The order is idproductapplication, then idsensorevent, matching the constructor.
            return new SomaReferenciasSensorProdutoAplicacao(
                reader.GetInt32("idproductapplication"),
                reader.GetInt32("idsensorevent"));
        }
    }
}
