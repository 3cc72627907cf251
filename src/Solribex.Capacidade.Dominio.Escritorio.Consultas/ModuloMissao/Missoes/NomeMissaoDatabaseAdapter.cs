/*
 * Reads a NomeMissao from a row of the names query, taking the three key ids and the name by bare
 * column name with no table alias.
 */
using System.Data.Common;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.Missoes.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloMissao.Missoes
{
    internal sealed class NomeMissaoDatabaseAdapter : DatabaseToObjectAdapter<NomeMissao>
    {
        public NomeMissao FromDataReader(MappedDbDataReader reader) =>
            new NomeMissao(reader.GetInt32("idorderservice"), reader.GetInt32("idoperation"), reader.GetInt32("idfield"), reader.GetString("name"));
    }
}
