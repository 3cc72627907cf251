/*
 * Builds SomaReferenciasPlanejamento from a single row, reading the planning id as Int32 and four
 * counts as Int64.
 */
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.Planejamentos
{
    internal sealed class SomaReferenciasPlanejamentoDatabaseAdapter : DatabaseToObjectAdapter<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados.SomaReferenciasPlanejamento>
    {
        public Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados.SomaReferenciasPlanejamento FromDataReader(MappedDbDataReader reader)
        {
            return new Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados.SomaReferenciasPlanejamento
            (
                reader.GetInt32("idplanning"),
                reader.GetInt64("count_planning_responsible"),
                reader.GetInt64("count_microplanning"),
                reader.GetInt64("count_strategiccontract"),
                reader.GetInt64("count_workfront_planning")
            );
        }
    }
}
