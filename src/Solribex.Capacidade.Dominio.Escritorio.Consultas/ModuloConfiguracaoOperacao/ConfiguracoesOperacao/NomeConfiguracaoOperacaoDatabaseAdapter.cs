/*
 * Reads an operation configuration's id and name from the unqualified idoperationconfiguration and
 * name columns of one row. It returns them as a NomeConfiguracaoOperacao, reading the name with
 * GetNotNullString.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.ConfiguracoesOperacao
{
    internal sealed class NomeConfiguracaoOperacaoDatabaseAdapter : DatabaseToObjectAdapter<NomeConfiguracaoOperacao>
    {
        public NomeConfiguracaoOperacao FromDataReader(MappedDbDataReader reader)
        {
            return new NomeConfiguracaoOperacao(
                    reader.GetInt32("idoperationconfiguration"),
                    reader.GetNotNullString("name")
                );
        }
    }
}
