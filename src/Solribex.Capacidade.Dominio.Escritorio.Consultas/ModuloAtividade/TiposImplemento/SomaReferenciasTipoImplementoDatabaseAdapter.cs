/*
 * Maps one reference-count row for an implement type into SomaReferenciasTipoImplemento: its id
 * plus the counts from count_implement and count_implementtype_activity.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.TiposImplemento
{
    internal sealed class SomaReferenciasTipoImplementoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasTipoImplemento>
    {
        public SomaReferenciasTipoImplemento FromDataReader(MappedDbDataReader reader)
        {
            // The counts are read as 64-bit values, while the id is read as 32-bit.
            return new SomaReferenciasTipoImplemento(reader.GetInt32("idimplementtype"), reader.GetInt64("count_implement"), reader.GetInt64("count_implementtype_activity"));
        }
    }
}
