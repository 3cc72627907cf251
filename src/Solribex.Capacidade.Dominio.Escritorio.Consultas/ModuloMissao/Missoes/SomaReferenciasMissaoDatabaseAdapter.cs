/*
 * Reads a SomaReferenciasMissao from a row of the dependents-count query. It takes the mission's
 * three key ids as 32-bit integers and count_recipe_mission as a 64-bit integer, all by bare
 * column name.
 */
using System.Data.Common;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.Missoes.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosOperacionais;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloMissao.Missoes
{
    internal sealed class SomaReferenciasMissaoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasMissao>
    {
        public SomaReferenciasMissao FromDataReader(MappedDbDataReader reader) =>
            new SomaReferenciasMissao(reader.GetInt32("idorderservice"), reader.GetInt32("idoperation"), reader.GetInt32("idfield"), reader.GetInt64("count_recipe_mission"));
    }
}
