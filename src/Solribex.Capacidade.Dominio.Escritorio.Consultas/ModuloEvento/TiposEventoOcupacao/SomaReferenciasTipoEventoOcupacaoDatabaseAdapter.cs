/*
 * Maps one reader row to a SomaReferenciasTipoEventoOcupacao, pairing the type's id with its
 * reference count.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoOcupacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoOcupacao
{
    internal sealed class SomaReferenciasTipoEventoOcupacaoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasTipoEventoOcupacao>
    {
        /// <summary>
        /// count_ocupationevent is read with GetInt64, matching a long count rather than an int.
        /// </summary>
        public SomaReferenciasTipoEventoOcupacao FromDataReader(MappedDbDataReader reader) =>
            new SomaReferenciasTipoEventoOcupacao(
                reader.GetInt32("idocupationeventtype"),
                reader.GetInt64("count_ocupationevent"));
    }
}
