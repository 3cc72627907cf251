/*
 * Maps a row's idworkfront and name columns into a NomeFrenteTrabalho. The name is read through
 * GetNotNullString, and nothing else is taken from the row.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.FrentesTrabalho
{
    internal sealed class NomeFrenteTrabalhoDatabaseAdapter : DatabaseToObjectAdapter<NomeFrenteTrabalho>
    {
        public NomeFrenteTrabalho FromDataReader(MappedDbDataReader reader)
        {
            return new NomeFrenteTrabalho(
                reader.GetInt32("idworkfront"),
                reader.GetNotNullString("name")
            );
        }
    }
}
