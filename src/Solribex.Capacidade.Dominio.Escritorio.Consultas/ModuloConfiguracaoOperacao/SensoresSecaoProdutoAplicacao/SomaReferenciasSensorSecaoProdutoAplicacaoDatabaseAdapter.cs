/*
 * Builds a section sensor reference-sum value from one row, reading only the section id and
 * sensor-event id under bare column names. No sum column is read here, so the value carries just
 * that key pair.
 */
using System.Collections.Immutable;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao
{
    internal sealed class SomaReferenciasSensorSecaoProdutoAplicacaoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasSensorSecaoProdutoAplicacao>
    {
        public SomaReferenciasSensorSecaoProdutoAplicacao FromDataReader(MappedDbDataReader reader) =>
            new SomaReferenciasSensorSecaoProdutoAplicacao(
                reader.GetInt32("idproductapplicationsection"),
                reader.GetInt32("idsensorevent"));
    }
}
