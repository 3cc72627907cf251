/*
 * Builds the operational-contract part of a recipe row. It delegates the operation and
 * service-order parts to two injected adapters that read the same reader row. It then reads the
 * contract's name under the alias for operationalcontract within recipe_operationalcontract and
 * combines the three into one value.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosOperacionais;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ReceitasContratoOperacional
{
    internal sealed class ContratoOperacionalReceitaContratoOperacionalDatabaseAdapter : DatabaseToObjectAdapter<ContratoOperacionalReceitaContratoOperacional>
    {
        /// <summary>
        /// Built once from the pair "operationalcontract" and "recipe_operationalcontract". The
        /// name read below is keyed by it, so it must match the alias in the producing query.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("operationalcontract", "recipe_operationalcontract");

        private readonly OperacaoContratoOperacionalDatabaseAdapter operacaoAdapter;
        private readonly OrdemServicoContratoOperacionalDatabaseAdapter ordemServicoAdapter;

        public ContratoOperacionalReceitaContratoOperacionalDatabaseAdapter(OperacaoContratoOperacionalDatabaseAdapter operacaoAdapter, OrdemServicoContratoOperacionalDatabaseAdapter ordemServicoAdapter)
        {
            this.operacaoAdapter = operacaoAdapter;
            this.ordemServicoAdapter = ordemServicoAdapter;
        }

        public ContratoOperacionalReceitaContratoOperacional FromDataReader(MappedDbDataReader reader)
        {
            // Operation is read first, then service order, then name, all from the current row.
            // None of these calls moves the reader forward.
            var operacao = operacaoAdapter.FromDataReader(reader);
            var ordemServico = ordemServicoAdapter.FromDataReader(reader);
            var name = reader.GetString(TableAlias, "name");

            return new ContratoOperacionalReceitaContratoOperacional(operacao, ordemServico, name);
        }
    }
}
