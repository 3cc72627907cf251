/*
 * Reads idrecipe and idoperation as ints into a SomaReferenciasReceitaOperacao. Unlike the other
 * adapters it uses plain column names with no table alias, so it relies on the result having
 * columns named exactly so.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ReceitasOperacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.ReceitasOperacao
{
    internal sealed class SomaReferenciasReceitaOperacaoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasReceitaOperacao>
    {
        public SomaReferenciasReceitaOperacao FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasReceitaOperacao(reader.GetInt32("idrecipe"), reader.GetInt32("idoperation"));
        }
    }
}
