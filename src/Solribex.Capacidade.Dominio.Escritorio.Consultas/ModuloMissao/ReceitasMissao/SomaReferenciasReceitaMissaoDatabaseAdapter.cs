/*
 * Reads a SomaReferenciasReceitaMissao by bare column names: the recipe id, then the mission's
 * three key ids, in constructor order. Unlike SomaReferenciasMissao, it reads no count column.
 */
using System.Data.Common;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.ReceitasMissao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloMissao.ReceitasMissao
{
    internal sealed class SomaReferenciasReceitaMissaoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasReceitaMissao>
    {
        public SomaReferenciasReceitaMissao FromDataReader(MappedDbDataReader reader) =>
            new SomaReferenciasReceitaMissao(reader.GetInt32("idrecipe"), reader.GetInt32("idorderservice"), reader.GetInt32("idoperation"), reader.GetInt32("idfield"));
    }
}
