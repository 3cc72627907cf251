/*
 * Maps a result row to a NomeTipoImplemento from its idimplementtype and name columns, for queries
 * that list only implement type names.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.TiposImplemento
{
    internal sealed class NomeTipoImplementoDatabaseAdapter : DatabaseToObjectAdapter<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento.Dados.NomeTipoImplemento>
    {
        public Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento.Dados.NomeTipoImplemento FromDataReader(MappedDbDataReader reader)
        {
            // Unlike the joined adapters, this one reads columns without a table prefix, so the
            // query's row must expose them under these bare names.
            return new Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento.Dados.NomeTipoImplemento(reader.GetInt32("idimplementtype"), reader.GetNotNullString("name"));
        }
    }
}
