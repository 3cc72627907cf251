/*
 * Builds the ContratoOperacionalMissao part of a mission row. It delegates to the injected
 * operation and order-service adapters, which read their own columns from the same reader. It then
 * reads the contract name under an alias derived from the operationalcontract and mission table
 * names.
 */
using System.Data.Common;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.Missoes.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosOperacionais;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloMissao.Missoes
{
    internal sealed class ContratoOperacionalMissaoDatabaseAdapter : DatabaseToObjectAdapter<ContratoOperacionalMissao>
    {
        private readonly OperacaoContratoOperacionalDatabaseAdapter operacaoAdapter;

        private readonly OrdemServicoContratoOperacionalDatabaseAdapter ordemServicoAdapter;

        private static readonly string TableAlias = TableAliasing.GetTableAlias("operationalcontract", "mission");

        public ContratoOperacionalMissaoDatabaseAdapter(OperacaoContratoOperacionalDatabaseAdapter operacaoAdapter, OrdemServicoContratoOperacionalDatabaseAdapter ordemServicoAdapter)
        {
            this.operacaoAdapter = operacaoAdapter;
            this.ordemServicoAdapter = ordemServicoAdapter;
        }

        /// <summary>
        /// Both nested adapters are called in argument order on the reader's current row; this
        /// method never advances the reader, so every part comes from one row.
        /// </summary>
        public ContratoOperacionalMissao FromDataReader(MappedDbDataReader reader) =>
            new ContratoOperacionalMissao
            (
                operacaoAdapter.FromDataReader(reader),
                ordemServicoAdapter.FromDataReader(reader),
                reader.GetString(TableAlias, "name")
            );
    }
}
