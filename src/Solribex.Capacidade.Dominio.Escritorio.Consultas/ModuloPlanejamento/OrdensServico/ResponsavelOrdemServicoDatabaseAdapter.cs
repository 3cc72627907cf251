/*
 * Builds a ResponsavelOrdemServico from a row whose columns are read without table prefixes,
 * unlike the associated variant, which qualifies each column.
 */
using System.Collections.Immutable;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Dados = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.OrdensServico
{
    internal sealed class ResponsavelOrdemServicoDatabaseAdapter
        : DatabaseToObjectAdapter<Dados.ResponsavelOrdemServico>
    {
        public Dados.ResponsavelOrdemServico FromDataReader(MappedDbDataReader reader)
        {
            // Argument order is idperson as an int, then name and email through GetString.
            return new Dados.ResponsavelOrdemServico(
                reader.GetInt32("idperson"),
                reader.GetString("name"),
                reader.GetString("email"));
        }
    }
}
