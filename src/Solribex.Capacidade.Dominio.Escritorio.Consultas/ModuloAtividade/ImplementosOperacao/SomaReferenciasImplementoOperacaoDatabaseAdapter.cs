/*
 * Builds a SomaReferenciasImplementoOperacao from the idimplement and idoperation columns. These
 * are read by bare column name rather than through a table name or alias, as the neighbouring
 * adapters do.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ImplementosOperacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.ImplementosOperacao
{
    internal sealed class SomaReferenciasImplementoOperacaoDatabaseAdapter
        : DatabaseToObjectAdapter<SomaReferenciasImplementoOperacao>
    {
        public SomaReferenciasImplementoOperacao FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasImplementoOperacao(
                reader.GetInt32("idimplement"),
                reader.GetInt32("idoperation"));
        }
    }
}
