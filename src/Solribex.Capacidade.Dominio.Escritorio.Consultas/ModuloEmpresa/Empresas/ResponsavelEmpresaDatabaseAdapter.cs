/*
 * Maps a row with unqualified idperson, name and email columns into a ResponsavelEmpresa. Unlike
 * the association adapter, it reads no table prefix and no company link.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Empresas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.Empresas
{
    internal sealed class ResponsavelEmpresaDatabaseAdapter : DatabaseToObjectAdapter<ResponsavelEmpresa>
    {
        public ResponsavelEmpresa FromDataReader(MappedDbDataReader reader)
        {
            return new ResponsavelEmpresa(
                idpessoa: reader.GetInt32("idperson"),
                nome: reader.GetNotNullString("name"),
                email: reader.GetString("email")
            );
        }
    }
}
