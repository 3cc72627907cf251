/*
 * Maps one result row to NomePlanejamento, reading idplanning and name by unqualified column name.
 * Name is read with GetNotNullString.
 */
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.Planejamentos
{
    internal sealed class NomePlanejamentoDatabaseAdapter : DatabaseToObjectAdapter<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados.NomePlanejamento>
    {
        public Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados.NomePlanejamento FromDataReader(MappedDbDataReader reader)
        {
            return new Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados.NomePlanejamento(reader.GetInt32("idplanning"), reader.GetNotNullString("name"));
        }
    }
}
