/*
 * Reads one row of the order-responsible association together with the person columns, producing a
 * responsible paired with the order id it belongs to. These pairs are what the responsible queries
 * return, and they let each order be matched to its responsibles.
 */
using System.Collections.Immutable;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.RepositoryServicing;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;
using Dados = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.OrdensServico
{
    internal sealed class ResponsavelOrdemServicoComAssociacaoDatabaseAdapter
        : DatabaseToObjectAdapter<ResponsavelComAssociacao<Dados.ResponsavelOrdemServico>>
    {
        public ResponsavelComAssociacao<Dados.ResponsavelOrdemServico> FromDataReader(MappedDbDataReader reader)
        {
            // The order id comes straight from orderservice_responsible, while idperson, name and
            // email come from the person alias.
            return new ResponsavelComAssociacao<Dados.ResponsavelOrdemServico>(
                reader.GetInt32(AssociacaoTableName, "idorderservice"),
                new Dados.ResponsavelOrdemServico(
                    reader.GetInt32(pessoaTableName, "idperson"),
                    reader.GetString(pessoaTableName, "name"),
                    reader.GetString(pessoaTableName, "email")));
        }

        private const string AssociacaoTableName = "orderservice_responsible";

        /// <summary>
        /// Computed per instance from the association table name, unlike the static alias in the
        /// micro-planning adapter.
        /// </summary>
        private readonly string pessoaTableName = TableAliasing.GetTableAlias("person", AssociacaoTableName);
    }
}
