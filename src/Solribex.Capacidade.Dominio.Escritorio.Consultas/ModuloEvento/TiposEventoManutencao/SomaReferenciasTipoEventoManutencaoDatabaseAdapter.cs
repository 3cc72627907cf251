/*
 * Maps one row to a SomaReferenciasTipoEventoManutencao, reading idmaintenanceeventtype as an int
 * and count_maintenanceevent as a long; a row of 6 and 0, for example, yields id 6 with zero
 * references.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoManutencao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoManutencao
{
    internal sealed class SomaReferenciasTipoEventoManutencaoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasTipoEventoManutencao>
    {
        public SomaReferenciasTipoEventoManutencao FromDataReader(MappedDbDataReader reader)
        {
            int id = reader.GetInt32("idmaintenanceeventtype");
            long count = reader.GetInt64("count_maintenanceevent");

            return new SomaReferenciasTipoEventoManutencao(id, count);
        }
    }
}
