/*
 * Maps a reader row to a NomeTalhao from the unqualified idfield and name columns, with name read
 * as a non-null string.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Talhoes.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Talhoes
{
    internal sealed class NomeTalhaoDatabaseAdapter : DatabaseToObjectAdapter<NomeTalhao>
    {
        public NomeTalhao FromDataReader(MappedDbDataReader reader)
            => new NomeTalhao(reader.GetInt32("idfield"), reader.GetNotNullString("name"));
    }
}
