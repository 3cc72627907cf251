/*
 * Maps a row with unqualified idperson, name and email columns into a ResponsavelFrenteTrabalho.
 * All three are read with GetString, and no work-front link is read, unlike the association
 * adapter.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.FrentesTrabalho
{
    internal sealed class ResponsavelFrenteTrabalhoDatabaseAdapter : DatabaseToObjectAdapter<ResponsavelFrenteTrabalho>
    {
        public ResponsavelFrenteTrabalho FromDataReader(MappedDbDataReader reader)
        {
            return new ResponsavelFrenteTrabalho(
                idpessoa: reader.GetInt32("idperson"),
                nome: reader.GetString("name"),
                email: reader.GetString("email"));
        }
    }
}
