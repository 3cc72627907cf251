/*
 * Maps one result row to a NomeTipoAtividade from the unqualified idactivitytype and name columns.
 * The name is read through GetNotNullString.
 */
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposAtividade.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.TiposAtividade
{
    internal sealed class NomeTipoAtividadeDatabaseAdapter : DatabaseToObjectAdapter<NomeTipoAtividade>
    {
        public NomeTipoAtividade FromDataReader(MappedDbDataReader reader)
        {
            return new NomeTipoAtividade(
                reader.GetInt32("idactivitytype"),
                reader.GetNotNullString("name")
            );
        }
    }
}
