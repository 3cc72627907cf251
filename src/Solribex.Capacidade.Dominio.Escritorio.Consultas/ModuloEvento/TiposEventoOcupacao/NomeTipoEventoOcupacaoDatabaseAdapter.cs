/*
 * Maps one reader row to a NomeTipoEventoOcupacao from its idocupationeventtype and name columns.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoOcupacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoOcupacao
{
    internal sealed class NomeTipoEventoOcupacaoDatabaseAdapter : DatabaseToObjectAdapter<NomeTipoEventoOcupacao>
    {
        /// <summary>
        /// Here the name is read with GetNotNullString, while the full-record adapter uses
        /// GetString.
        /// </summary>
        public NomeTipoEventoOcupacao FromDataReader(MappedDbDataReader reader) =>
            new NomeTipoEventoOcupacao(
                reader.GetInt32("idocupationeventtype"),
                reader.GetNotNullString("name"));
    }
}
