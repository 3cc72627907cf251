/*
 * Maps one reference-count row to a SomaReferenciasTipoAtividade. It reads the activity type id as
 * a 32-bit integer, then count_activity and count_strategiccontract as 64-bit integers, passing
 * them in that order.
 */
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposAtividade.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.TiposAtividade
{
    internal sealed class SomaReferenciasTipoAtividadeDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasTipoAtividade>
    {
        public SomaReferenciasTipoAtividade FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasTipoAtividade(
                reader.GetInt32("idactivitytype"),
                reader.GetInt64("count_activity"),
                reader.GetInt64("count_strategiccontract")
            );
        }
    }
}
