/*
 * Maps a row to a SomaReferenciasTalhao: the talhão id is read as an int, and
 * count_field_responsible and count_mission are read as 64-bit counts.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Talhoes.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Talhoes
{
    internal sealed class SomaReferenciasTalhaoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasTalhao>
    {
        public SomaReferenciasTalhao FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasTalhao(reader.GetInt32("idfield"),
                                             reader.GetInt64("count_field_responsible"), 
                                             reader.GetInt64("count_mission"));
        }
    }
}
