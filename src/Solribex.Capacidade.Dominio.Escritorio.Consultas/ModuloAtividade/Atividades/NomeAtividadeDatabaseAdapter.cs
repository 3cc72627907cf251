/*
 * Builds a NomeAtividade from the unqualified idactivity and name columns. Here name is read with
 * GetNotNullString, whereas the other adapters here use GetString.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Atividades
{
    internal sealed class NomeAtividadeDatabaseAdapter : DatabaseToObjectAdapter<NomeAtividade>
    {
        public NomeAtividade FromDataReader(MappedDbDataReader reader)
        {
            return new NomeAtividade(
                reader.GetInt32("idactivity"),
                reader.GetNotNullString("name")
            );
        }
    }
}
