/*
 * Builds a ResponsavelAtividade from the unqualified idperson, name and email columns. Unlike the
 * association adapter, it reads no activity id, so the rows are not tied to an activity.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Atividades
{
    internal sealed class ResponsavelAtividadeDatabaseAdapter : DatabaseToObjectAdapter<ResponsavelAtividade>
    {
        public ResponsavelAtividade FromDataReader(MappedDbDataReader reader)
        {
            return new ResponsavelAtividade(
                reader.GetInt32("idperson"),
                reader.GetString("name"),
                reader.GetString("email")
            );
        }
    }
}
