/*
 * Maps a row's idcompany and name columns into a NomeEmpresa, the light record used when only
 * company names are listed.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Empresas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.Empresas
{
    internal sealed class NomeEmpresaDatabaseAdapter : DatabaseToObjectAdapter<NomeEmpresa>
    {
        public NomeEmpresa FromDataReader(MappedDbDataReader reader)
        {
            return new NomeEmpresa(
                reader.GetInt32("idcompany"),
                reader.GetNotNullString("name")
            );
        }
    }
}
