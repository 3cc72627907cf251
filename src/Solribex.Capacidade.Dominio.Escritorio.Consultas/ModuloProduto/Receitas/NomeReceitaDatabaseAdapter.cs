/*
 * Builds a NomeReceita from a row's idrecipe and name columns. The name is read with
 * GetNotNullString, unlike the product name in the item adapter, which uses GetString.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Receitas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.Receitas
{
    internal sealed class NomeReceitaDatabaseAdapter : DatabaseToObjectAdapter<NomeReceita>
    {
        public NomeReceita FromDataReader(MappedDbDataReader reader) =>
            new NomeReceita(reader.GetInt32("idrecipe"), reader.GetNotNullString("name"));
    }
}
