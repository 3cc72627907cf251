/*
 * Maps FrenteTrabalhoOrdemServico in both directions. Reading combines the work-front sub-adapter
 * and the order-service sub-adapter over one reader row. Writing emits an
 * IdentidadeFrenteTrabalhoOrdemServico as idworkfront and idorderservice parameters on
 * workfront_orderservice.
 */
using System.Collections.Generic;
using Solribex.Infrastructure;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.FrentesTrabalhoOrdemServico
{
    internal sealed class FrenteTrabalhoOrdemServicoDatabaseAdapter : DatabaseToObjectAdapter
        <FrenteTrabalhoOrdemServico>, ObjectToDatabaseAdapter<IdentidadeFrenteTrabalhoOrdemServico>
    {
        private readonly FrenteTrabalhoFrenteTrabalhoOrdemServicoDatabaseAdapter frenteTrabalhoAdapter;
        private readonly OrdemServicoFrenteTrabalhoOrdemServicoDatabaseAdapter ordemServicoAdapter;

        public FrenteTrabalhoOrdemServicoDatabaseAdapter(FrenteTrabalhoFrenteTrabalhoOrdemServicoDatabaseAdapter
            frenteTrabalhoAdapter, OrdemServicoFrenteTrabalhoOrdemServicoDatabaseAdapter ordemServicoAdapter)
        {
            this.frenteTrabalhoAdapter = frenteTrabalhoAdapter;
            this.ordemServicoAdapter = ordemServicoAdapter;
        }

        /// <summary>
        /// Both sub-adapters read the same current row; neither moves the reader forward.
        /// </summary>
        public FrenteTrabalhoOrdemServico FromDataReader(MappedDbDataReader reader) =>
            new FrenteTrabalhoOrdemServico(frenteTrabalhoAdapter.FromDataReader(reader), ordemServicoAdapter.FromDataReader
                (reader));

        /// <summary>
        /// The table name is a literal, not an alias. For example, identity (4, 12) yields
        /// idworkfront 4 and idorderservice 12.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeFrenteTrabalhoOrdemServico value)
        {
            yield return new DbParameterDefinition("workfront_orderservice", "idworkfront", value.FrenteTrabalho);
            yield return new DbParameterDefinition("workfront_orderservice", "idorderservice", value.OrdemServico);
        }
    }
}
