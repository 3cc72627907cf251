/*
 * Maps a result row into a NomeSecaoControlador from the idcontrollersection and name columns.
 * Both columns are read by bare name with no table alias, and the name is read with
 * GetNotNullString.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SecoesControlador
{
    internal sealed class NomeSecaoControladorDatabaseAdapter : DatabaseToObjectAdapter<NomeSecaoControlador>
    {
        public NomeSecaoControlador FromDataReader(MappedDbDataReader reader)
        {
            return new NomeSecaoControlador(
                reader.GetInt32("idcontrollersection"),
                reader.GetNotNullString("name")
            );
        }
    }
}
