/*
 * Builds the full set of Escritorio query dependencies by composing many per-module container
 * builders into one ImmutableContainerBuilder. GetBuilders yields three general builders first:
 * repository servicing, response-message adapters and table mapping. It then yields one builder
 * per domain module, such as the Aplicativos and Atividades builders, each of which registers its
 * table-mapping providers and query handlers. Enumeration follows the yield order.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion
{
    /// <inheritdoc />
    /// <summary>
    /// Insere dependências de Consultas de Escritorio.
    /// </summary>
    public sealed class GicEscritorioCapacidadeConsultasContainerBuilder : ImmutableContainerBuilder
    {
        /// <inheritdoc />
        public GicEscritorioCapacidadeConsultasContainerBuilder()
            : base(GetBuilders())
        {
        }

        /// <summary>
        /// Because this is an iterator that yields new instances, every enumeration of the returned
        /// sequence constructs a fresh set of module builders. A module builder that is not yielded
        /// here contributes nothing to the composed container, so a new module needs its own line.
        /// </summary>
        private static IEnumerable<ContainerBuilder> GetBuilders()
        {
            yield return new RepositoryServicingContainerBuilder();

            yield return new ResponseMessageAdaptersContainerBuilder();
            yield return new TableMappingContainerBuilder();

            // This builder contributes the Aplicativos table-mapping providers and handlers, among
            // them ConsultaObterAplicativo and ConsultaObterTodosNomesAplicativos.
            yield return new AplicativosContainerBuilder();

            // This builder contributes the Atividades mappings, the join-by-parent factory and the
            // handlers, including the lookup by TipoAtividade.
            yield return new AtividadesContainerBuilder();

            yield return new ImplementosContainerBuilder();

            yield return new OperacoesContainerBuilder();

            yield return new ImplementosOperacaoContainerBuilder();

            yield return new TiposImplementoAtividadeContainerBuilder();

            yield return new FrotasAtividadeContainerBuilder();

            yield return new ReceitasOperacaoContainerBuilder();

            yield return new TiposAtividadeContainerBuilder();

            yield return new TiposImplementoContainerBuilder();

            yield return new EmpresasContainerBuilder();

            yield return new FrentesTrabalhoContainerBuilder();

            yield return new TurnosContainerBuilder();


            yield return new EventosContainerBuilder();

            yield return new BlocosContainerBuilder();

            yield return new FazendasContainerBuilder();

            yield return new TalhoesContainerBuilder();

            yield return new MissoesContainerBuilder();

            yield return new ReceitasMissaoContainerBuilder();

            yield return new CargosContainerBuilder();

            yield return new PessoasContainerBuilder();

            // Planejamentos, MicroPlanejamentos and OrdensServico are each followed by a separate
            // builder for their FrentesTrabalho association.
            yield return new PlanejamentosContainerBuilder();

            yield return new FrentesTrabalhoPlanejamentoContainerBuilder();

            yield return new MicroPlanejamentosContainerBuilder();

            yield return new FrentesTrabalhoMicroPlanejamentoContainerBuilder();

            yield return new OrdensServicoContainerBuilder();

            yield return new FrentesTrabalhoOrdemServicoContainerBuilder();

            yield return new MotoristasContainerBuilder();

            yield return new CategoriasProdutoContainerBuilder();

            yield return new ProdutosContainerBuilder();

            yield return new ReceitasContainerBuilder();

            yield return new TiposProdutoContainerBuilder();

            yield return new DispositivosContainerBuilder();

            yield return new FrotasContainerBuilder();

            yield return new RegistrosFrenteTrabalhoVeiculoContainerBuilder();

            yield return new VeiculosContainerBuilder();

            yield return new ContratoEstrategicoContainerBuilder();

            yield return new ContratoTaticoContainerBuilder();

            yield return new ContratoOperacionalContainerBuilder();

            yield return new ReceitasContratoOperacionalContainerBuilder();

            yield return new ChecklistsImplementoContainerBuilder();

            yield return new ChecklistsVeiculoContainerBuilder();

            yield return new ItensChecklistImplementoContainerBuilder();

            yield return new ItensChecklistVeiculoContainerBuilder();

            yield return new ConfiguracoesOperacaoContainerBuilder();

            yield return new ProdutosAplicacaoContainerBuilder();

            yield return new SecoesProdutoAplicacaoContainerBuilder();

            yield return new ControladoresConfiguracaoContainerBuilder();

            yield return new SecoesControladorContainerBuilder();

            yield return new SensoresConfiguracaoOperacaoContainerBuilder();

            yield return new SensoresControladorContainerBuilder();

            yield return new SensoresProdutoAplicacaoContainerBuilder();

            // This is the last module in the sequence; new modules can be appended after it.
            yield return new SensoresSecaoProdutoAplicacaoContainerBuilder();
        }
    }
}
