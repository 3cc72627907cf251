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

            // pendente yield return new AtividadesContainerBuilder();

            // pendente yield return new ImplementosContainerBuilder();

            // pendente yield return new OperacoesContainerBuilder();

            // pendente yield return new ImplementosOperacaoContainerBuilder();

            // pendente yield return new TiposImplementoAtividadeContainerBuilder();

            // pendente yield return new FrotasAtividadeContainerBuilder();

            // pendente yield return new ReceitasOperacaoContainerBuilder();

            // pendente yield return new TiposAtividadeContainerBuilder();

            // pendente yield return new TiposImplementoContainerBuilder();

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

            // pendente yield return new PlanejamentosContainerBuilder();

            // pendente yield return new FrentesTrabalhoPlanejamentoContainerBuilder();

            // pendente yield return new MicroPlanejamentosContainerBuilder();

            // pendente yield return new FrentesTrabalhoMicroPlanejamentoContainerBuilder();

            // pendente yield return new OrdensServicoContainerBuilder();

            // pendente yield return new FrentesTrabalhoOrdemServicoContainerBuilder();

            // pendente yield return new MotoristasContainerBuilder();

            yield return new CategoriasProdutoContainerBuilder();

            yield return new ProdutosContainerBuilder();

            yield return new ReceitasContainerBuilder();

            yield return new TiposProdutoContainerBuilder();

            // pendente yield return new DispositivosContainerBuilder();

            // pendente yield return new FrotasContainerBuilder();

            // pendente yield return new RegistrosFrenteTrabalhoVeiculoContainerBuilder();

            // pendente yield return new VeiculosContainerBuilder();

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

            yield return new SensoresSecaoProdutoAplicacaoContainerBuilder();
        }
    }
}
