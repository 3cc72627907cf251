/*
 * Builds a planning reference-sum object from a row, using the idworkfront and idplanning columns.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.FrentesTrabalhoPlanejamento;

using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

internal sealed class SomaReferenciasFrenteTrabalhoPlanejamentoDatabaseAdapter
: DatabaseToObjectAdapter<SomaReferenciasFrenteTrabalhoPlanejamento>
{
    /// <summary>
    /// The columns are read without a table alias, unlike the joined adapters, so the row must
    /// expose them under these exact names.
    /// </summary>
    public SomaReferenciasFrenteTrabalhoPlanejamento FromDataReader(MappedDbDataReader reader)
    {
        return
        new SomaReferenciasFrenteTrabalhoPlanejamento(
            reader.GetInt32("idworkfront"),
            reader.GetInt32("idplanning"));
    }
}
