/*
 * Reads a responsible person's idperson, name and email from unqualified column names. The
 * association adapter instead qualifies them with the aliased person table.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Cargos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPessoa.Cargos
{
    internal sealed class ResponsavelCargoDatabaseAdapter : DatabaseToObjectAdapter<ResponsavelCargo>
    {
        public ResponsavelCargo FromDataReader(MappedDbDataReader reader)
        {
            return new ResponsavelCargo(reader.GetInt32("idperson"), reader.GetString("name"),
                reader.GetString("email"));
        }
    }
}
