/*
 * Maps an unqualified reader row to a ResponsavelTalhao from idperson, name and email. Unlike the
 * association adapter, it reads no table-qualified columns and no talhão id.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Talhoes.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Talhoes
{
    internal sealed class ResponsavelTalhaoDatabaseAdapter : DatabaseToObjectAdapter<ResponsavelTalhao>
    {
        public ResponsavelTalhao FromDataReader(MappedDbDataReader reader)
        {
            return new ResponsavelTalhao(reader.GetInt32("idperson"),
                                         reader.GetString("name"), 
                                         reader.GetString("email"));
        }
    }
}
