/*
 * Builds a SomaReferenciasFrotaAtividade from the idfleet and idactivity columns. These are read
 * by bare column name, unlike the neighbouring adapters, which qualify columns by a table name or
 * an alias.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.FrotasAtividade.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.FrotasAtividade
{
    internal sealed class SomaReferenciasFrotaAtividadeDatabaseAdapter
        : DatabaseToObjectAdapter<SomaReferenciasFrotaAtividade>
    {
        public SomaReferenciasFrotaAtividade FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasFrotaAtividade(
                reader.GetInt32("idfleet"),
                reader.GetInt32("idactivity"));
        }
    }
}
