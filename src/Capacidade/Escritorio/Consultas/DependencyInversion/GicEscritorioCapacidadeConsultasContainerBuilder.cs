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

        private static IEnumerable<ContainerBuilder> GetBuilders()
        {
            yield return new RepositoryServicingContainerBuilder();

            yield return new ResponseMessageAdaptersContainerBuilder();
            yield return new TableMappingContainerBuilder();

            yield return new AplicativosContainerBuilder();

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


            // pendente yield return new EventosContainerBuilder();

            // pendente yield return new BlocosContainerBuilder();

            // pendente yield return new FazendasContainerBuilder();

            // pendente yield return new TalhoesContainerBuilder();

            // pendente yield return new MissoesContainerBuilder();

            // pendente yield return new ReceitasMissaoContainerBuilder();

            yield return new CargosContainerBuilder();

            yield return new PessoasContainerBuilder();

            // pendente yield return new PlanejamentosContainerBuilder();

            // pendente yield return new FrentesTrabalhoPlanejamentoContainerBuilder();

            // pendente yield return new MicroPlanejamentosContainerBuilder();

            // pendente yield return new FrentesTrabalhoMicroPlanejamentoContainerBuilder();

            // pendente yield return new OrdensServicoContainerBuilder();

            // pendente yield return new FrentesTrabalhoOrdemServicoContainerBuilder();

            // pendente yield return new MotoristasContainerBuilder();

            // pendente yield return new CategoriasProdutoContainerBuilder();

            // pendente yield return new ProdutosContainerBuilder();

            // pendente yield return new ReceitasContainerBuilder();

            // pendente yield return new TiposProdutoContainerBuilder();

            // pendente yield return new DispositivosContainerBuilder();

            // pendente yield return new FrotasContainerBuilder();

            // pendente yield return new RegistrosFrenteTrabalhoVeiculoContainerBuilder();

            // pendente yield return new VeiculosContainerBuilder();

            // pendente yield return new ContratoEstrategicoContainerBuilder();

            // pendente yield return new ContratoTaticoContainerBuilder();

            // pendente yield return new ContratoOperacionalContainerBuilder();

            // pendente yield return new ReceitasContratoOperacionalContainerBuilder();

            // pendente yield return new ChecklistsImplementoContainerBuilder();

            // pendente yield return new ChecklistsVeiculoContainerBuilder();

            // pendente yield return new ItensChecklistImplementoContainerBuilder();

            // pendente yield return new ItensChecklistVeiculoContainerBuilder();

            // pendente yield return new ConfiguracoesOperacaoContainerBuilder();

            // pendente yield return new ProdutosAplicacaoContainerBuilder();

            // pendente yield return new SecoesProdutoAplicacaoContainerBuilder();

            // pendente yield return new ControladoresConfiguracaoContainerBuilder();

            // pendente yield return new SecoesControladorContainerBuilder();

            // pendente yield return new SensoresConfiguracaoOperacaoContainerBuilder();

            // pendente yield return new SensoresControladorContainerBuilder();

            // pendente yield return new SensoresProdutoAplicacaoContainerBuilder();

            // pendente yield return new SensoresSecaoProdutoAplicacaoContainerBuilder();
        }
    }
}
