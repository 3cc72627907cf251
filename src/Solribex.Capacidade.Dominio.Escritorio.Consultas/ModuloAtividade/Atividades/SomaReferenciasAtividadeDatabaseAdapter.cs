/*
 * Builds a SomaReferenciasAtividade from one row: the activity id as an Int32 and five reference
 * counts, one per dependent table, each read as an Int64.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Atividades
{
    internal sealed class SomaReferenciasAtividadeDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasAtividade>
    {
        public SomaReferenciasAtividade FromDataReader(MappedDbDataReader reader)
        {
            // All five counts are longs, so swapping two arguments would still compile but would
            // report the counts under the wrong names.
            return new SomaReferenciasAtividade(
                reader.GetInt32("idactivity"),
                reader.GetInt64("count_activity_responsible"),
                reader.GetInt64("count_fleet_activity"),
                reader.GetInt64("count_implementtype_activity"),
                reader.GetInt64("count_operation"),
                reader.GetInt64("count_tacticalcontract")
            );
        }
    }
}
