/*
 * Maps a row to ResponsavelPlanejamento from unqualified idperson, name and email columns. Unlike
 * the association adapter, it keeps no planning id and uses no table alias, so it only fits rows
 * whose person columns are unprefixed.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.Planejamentos
{
    internal sealed class ResponsavelPlanejamentoDatabaseAdapter : DatabaseToObjectAdapter<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados.ResponsavelPlanejamento>
    {
        public Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados.ResponsavelPlanejamento FromDataReader(MappedDbDataReader reader)
        {
            return new Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados.ResponsavelPlanejamento
            (
                reader.GetInt32("idperson"),
                reader.GetString("name"),
                reader.GetString("email")
            );
        }
    }
}
