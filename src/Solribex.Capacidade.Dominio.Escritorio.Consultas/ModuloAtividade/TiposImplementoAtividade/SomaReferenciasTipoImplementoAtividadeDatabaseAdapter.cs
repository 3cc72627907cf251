/*
 * Reads one reference row into a SomaReferenciasTipoImplementoAtividade from the unqualified
 * idimplementtype and idactivity columns, both as 32-bit integers. No count columns are read.
 */
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplementoAtividade.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.TiposImplementoAtividade
{
    internal sealed class SomaReferenciasTipoImplementoAtividadeDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasTipoImplementoAtividade>
    {
        public SomaReferenciasTipoImplementoAtividade FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasTipoImplementoAtividade(
                reader.GetInt32("idimplementtype"),
                reader.GetInt32("idactivity")
            );
        }
    }
}
