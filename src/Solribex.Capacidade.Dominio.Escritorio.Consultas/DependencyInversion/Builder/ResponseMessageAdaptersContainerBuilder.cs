/*
 * Builds the registration list for a dependency container of database adapters, grouped by the
 * query namespaces imported above, and hands it to the ImmutableContainerBuilder base when the
 * builder is constructed. The constructor calls GetRegistrations, which joins one iterator method
 * per entity group with Enumerable.Concat into a single lazy sequence. No registration object is
 * created until the base class enumerates that sequence. Inside each group, every yield produces
 * one CreateSingleton<T>() result whose generic type argument is the only input, so the groups
 * share no state. The final order is the Concat order, then the yield order inside each group, and
 * nothing here filters, sorts or removes duplicates.
 */
using System.Collections.Generic;
using System.Linq;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Aplicativos;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Atividades;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.FrotasAtividade;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Implementos;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.ImplementosOperacao;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Operacoes;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.ReceitasOperacao;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.TiposAtividade;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.TiposImplemento;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.TiposImplementoAtividade;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ChecklistsImplemento;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ChecklistsVeiculo;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ItensChecklistImplemento;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ItensChecklistVeiculo;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.ConfiguracoesOperacao;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.Controladores;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.ProdutosAplicacao;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SecoesControlador;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresControlador;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosEstrategicos;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosOperacionais;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosTaticos;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ReceitasContratoOperacional;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.Empresas;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.FrentesTrabalho;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.Turnos;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosAlarme;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosGasto;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosManutencao;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosOcupacao;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosSensor;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoAlarme;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoGasto;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoManutencao;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoOcupacao;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoSensor;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Blocos;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Fazendas;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Talhoes;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloMissao.Missoes;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloMissao.ReceitasMissao;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPessoa.Cargos;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPessoa.Pessoas;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.FrentesTrabalhoOrdemServico;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.FrentesTrabalhoPlanejamento;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.MicroPlanejamentos;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.Motoristas;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.OrdensServico;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.Planejamentos;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.CategoriasProduto;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.Produtos;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.Receitas;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.TiposProduto;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Dispositivos;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Frotas;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Veiculos;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
    /// <summary>
    /// Sealed and internal, so the adapter set cannot be extended by subclassing and the builder is
    /// visible only inside its own assembly; all registration data comes from static methods, so
    /// the class holds no fields of its own.
    /// </summary>
    internal sealed class ResponseMessageAdaptersContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// Calls GetRegistrations once per construction and passes the still-unevaluated sequence,
        /// plus the literal true, straight to the base constructor; how that flag is used is
        /// decided in the base class.
        /// </summary>
        public ResponseMessageAdaptersContainerBuilder() : base(GetRegistrations(), true)
        {
        }

        /// <summary>
        /// Chains every group iterator declared below through Enumerable.Concat, in declaration
        /// order. Concat only wraps its sources, so calling this method runs none of the group
        /// bodies. They run one after another when the combined sequence is enumerated, and again
        /// on each further enumeration, because a C# iterator restarts its body on every
        /// GetEnumerator call. A group method left out of this chain still compiles, but it is
        /// never enumerated, so its adapters silently stay unregistered.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // Example: enumerating the result yields the three Aplicativos registrations at
            // positions one to three, then the six Atividades ones at positions four to nine, and
            // so on down to the six Veiculos registrations at the end; the same adapter type
            // yielded by two groups would simply appear twice.
            return GetAplicativosRegistrations().Concat(GetAtividadesRegistrations()).Concat(GetFrotasAtividadeRegistrations()).Concat(GetImplementosRegistrations()).Concat(GetImplementosOperacaoRegistrations()).Concat(GetOperacoesRegistrations()).Concat(GetReceitasOperacaoRegistrations()).Concat(GetTiposAtividadeRegistrations()).Concat(GetTiposImplementoRegistrations()).Concat(GetTiposImplementoAtividadeRegistrations()).Concat(GetChecklistsImplementoRegistrations()).Concat(GetChecklistsVeiculoRegistrations()).Concat(GetItensChecklistImplementoRegistrations()).Concat(GetItensChecklistVeiculoRegistrations()).Concat(GetConfiguracoesOperacaoRegistrations()).Concat(GetControladoresRegistrations()).Concat(GetProdutosAplicacaoRegistrations()).Concat(GetSecoesControladorRegistrations()).Concat(GetSecoesProdutoAplicacaoRegistrations()).Concat(GetSensoresConfiguracaoOperacaoRegistrations()).Concat(GetSensoresControladorRegistrations()).Concat(GetSensoresProdutoAplicacaoRegistrations()).Concat(GetSensoresSecaoProdutoAplicacaoRegistrations()).Concat(GetContratosEstrategicosRegistrations()).Concat(GetContratosOperacionaisRegistrations()).Concat(GetContratosTaticosRegistrations()).Concat(GetReceitasContratoOperacionalRegistrations()).Concat(GetEmpresasRegistrations()).Concat(GetFrentesTrabalhoRegistrations()).Concat(GetTurnosRegistrations()).Concat(GetEventosAlarmeRegistrations()).Concat(GetEventosGastoRegistrations()).Concat(GetEventosManutencaoRegistrations()).Concat(GetEventosOcupacaoRegistrations()).Concat(GetEventosSensorRegistrations()).Concat(GetTiposEventoAlarmeRegistrations()).Concat(GetTiposEventoGastoRegistrations()).Concat(GetTiposEventoManutencaoRegistrations()).Concat(GetTiposEventoOcupacaoRegistrations()).Concat(GetTiposEventoSensorRegistrations()).Concat(GetBlocosRegistrations()).Concat(GetFazendasRegistrations()).Concat(GetTalhoesRegistrations()).Concat(GetMissoesRegistrations()).Concat(GetReceitasMissaoRegistrations()).Concat(GetCargosRegistrations()).Concat(GetPessoasRegistrations()).Concat(GetFrentesTrabalhoMicroPlanejamentoRegistrations()).Concat(GetFrentesTrabalhoOrdemServicoRegistrations()).Concat(GetFrentesTrabalhoPlanejamentoRegistrations()).Concat(GetMicroPlanejamentosRegistrations()).Concat(GetMotoristasRegistrations()).Concat(GetOrdensServicoRegistrations()).Concat(GetPlanejamentosRegistrations()).Concat(GetCategoriasProdutoRegistrations()).Concat(GetProdutosRegistrations()).Concat(GetReceitasRegistrations()).Concat(GetTiposProdutoRegistrations()).Concat(GetDispositivosRegistrations()).Concat(GetFrotasRegistrations()).Concat(GetRegistrosFrenteTrabalhoVeiculoRegistrations()).Concat(GetVeiculosRegistrations());
        }

        /// <summary>
        /// Three registrations: the Aplicativo entity adapter, its Nome adapter and its
        /// SomaReferencias adapter. Several groups below keep this three-adapter core and add
        /// relation adapters to it.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetAplicativosRegistrations()
        {
            // CreateSingleton takes no arguments, so the generic type argument alone selects the
            // adapter. That type name must resolve to exactly one type across all the namespaces
            // imported at the top; otherwise the reference is ambiguous and the file fails to
            // compile.
            yield return CreateSingleton<AplicativoDatabaseAdapter>();
            yield return CreateSingleton<NomeAplicativoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasAplicativoDatabaseAdapter>();
        }

        /// <summary>
        /// Six registrations, listed alphabetically by type name. Besides the Atividade, Nome and
        /// SomaReferencias adapters, this group adds three whose names pair Atividade with
        /// Aplicativo, Responsavel and TipoAtividade.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetAtividadesRegistrations()
        {
            yield return CreateSingleton<AplicativoAtividadeDatabaseAdapter>();
            yield return CreateSingleton<AtividadeDatabaseAdapter>();
            yield return CreateSingleton<NomeAtividadeDatabaseAdapter>();
            yield return CreateSingleton<ResponsavelAtividadeDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasAtividadeDatabaseAdapter>();
            yield return CreateSingleton<TipoAtividadeAtividadeDatabaseAdapter>();
        }

        /// <summary>
        /// Four registrations and no Nome adapter: the FrotaAtividade entity adapter, one adapter
        /// pairing it with Atividade, one pairing it with Frota, and its SomaReferencias adapter.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetFrotasAtividadeRegistrations()
        {
            yield return CreateSingleton<AtividadeFrotaAtividadeDatabaseAdapter>();
            yield return CreateSingleton<FrotaAtividadeDatabaseAdapter>();
            yield return CreateSingleton<FrotaFrotaAtividadeDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasFrotaAtividadeDatabaseAdapter>();
        }

        /// <summary>
        /// Five registrations. The Implemento core adapters are joined by two relation adapters,
        /// one for Empresa and one for TipoImplemento, kept in alphabetical order with the rest.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetImplementosRegistrations()
        {
            yield return CreateSingleton<EmpresaImplementoDatabaseAdapter>();
            yield return CreateSingleton<ImplementoDatabaseAdapter>();
            yield return CreateSingleton<NomeImplementoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasImplementoDatabaseAdapter>();
            yield return CreateSingleton<TipoImplementoImplementoDatabaseAdapter>();
        }

        /// <summary>
        /// Four registrations with no Nome adapter. The ImplementoOperacao entity adapter sits
        /// between two relation adapters, one for Implemento and one for Operacao, followed by its
        /// SomaReferencias adapter.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetImplementosOperacaoRegistrations()
        {
            yield return CreateSingleton<ImplementoImplementoOperacaoDatabaseAdapter>();
            yield return CreateSingleton<ImplementoOperacaoDatabaseAdapter>();
            yield return CreateSingleton<OperacaoImplementoOperacaoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasImplementoOperacaoDatabaseAdapter>();
        }

        /// <summary>
        /// Five registrations: the Operacao entity, Nome and SomaReferencias adapters, plus
        /// relation adapters for Atividade and Responsavel. This group is concatenated after the
        /// Implementos groups and before ReceitasOperacao.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetOperacoesRegistrations()
        {
            yield return CreateSingleton<AtividadeOperacaoDatabaseAdapter>();
            yield return CreateSingleton<NomeOperacaoDatabaseAdapter>();
            yield return CreateSingleton<OperacaoDatabaseAdapter>();
            yield return CreateSingleton<ResponsavelOperacaoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasOperacaoDatabaseAdapter>();
        }

        /// <summary>
        /// Four registrations and no Nome adapter. Relation adapters pair ReceitaOperacao with
        /// Operacao and with Receita, and sit beside the entity adapter and its SomaReferencias
        /// adapter.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetReceitasOperacaoRegistrations()
        {
            yield return CreateSingleton<OperacaoReceitaOperacaoDatabaseAdapter>();
            yield return CreateSingleton<ReceitaOperacaoDatabaseAdapter>();
            yield return CreateSingleton<ReceitaReceitaOperacaoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasReceitaOperacaoDatabaseAdapter>();
        }

        /// <summary>
        /// Three registrations. Alphabetical order puts the TipoAtividade entity adapter last,
        /// after the Nome and SomaReferencias adapters; the position changes nothing here beyond
        /// the order of the sequence.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetTiposAtividadeRegistrations()
        {
            yield return CreateSingleton<NomeTipoAtividadeDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasTipoAtividadeDatabaseAdapter>();
            yield return CreateSingleton<TipoAtividadeDatabaseAdapter>();
        }

        /// <summary>
        /// Four registrations. The TipoImplemento core adapters gain one relation adapter that
        /// pairs TipoImplemento with ChecklistImplemento, whose own group is registered later in
        /// the chain.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetTiposImplementoRegistrations()
        {
            yield return CreateSingleton<ChecklistImplementoTipoImplementoDatabaseAdapter>();
            yield return CreateSingleton<NomeTipoImplementoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasTipoImplementoDatabaseAdapter>();
            yield return CreateSingleton<TipoImplementoDatabaseAdapter>();
        }

        /// <summary>
        /// Four registrations and no Nome adapter. Relation adapters join TipoImplementoAtividade
        /// to Atividade and to TipoImplemento, around the entity adapter and its SomaReferencias
        /// adapter.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetTiposImplementoAtividadeRegistrations()
        {
            yield return CreateSingleton<AtividadeTipoImplementoAtividadeDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasTipoImplementoAtividadeDatabaseAdapter>();
            yield return CreateSingleton<TipoImplementoAtividadeDatabaseAdapter>();
            yield return CreateSingleton<TipoImplementoTipoImplementoAtividadeDatabaseAdapter>();
        }

        /// <summary>
        /// Three registrations, the bare core of entity, Nome and SomaReferencias adapters for
        /// ChecklistImplemento; a new adapter for this entity only needs another yield line here.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetChecklistsImplementoRegistrations()
        {
            yield return CreateSingleton<ChecklistImplementoDatabaseAdapter>();
            yield return CreateSingleton<NomeChecklistImplementoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasChecklistImplementoDatabaseAdapter>();
        }

        /// <summary>
        /// Three registrations with the same core shape as the ChecklistImplemento group, this time
        /// for ChecklistVeiculo.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetChecklistsVeiculoRegistrations()
        {
            yield return CreateSingleton<ChecklistVeiculoDatabaseAdapter>();
            yield return CreateSingleton<NomeChecklistVeiculoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasChecklistVeiculoDatabaseAdapter>();
        }

        /// <summary>
        /// Four registrations. Besides the ItemChecklistImplemento core, one relation adapter pairs
        /// it with ChecklistImplemento, whose registrations come two groups earlier in the
        /// sequence.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetItensChecklistImplementoRegistrations()
        {
            yield return CreateSingleton<ChecklistImplementoItemChecklistImplementoDatabaseAdapter>();
            yield return CreateSingleton<ItemChecklistImplementoDatabaseAdapter>();
            yield return CreateSingleton<NomeItemChecklistImplementoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasItemChecklistImplementoDatabaseAdapter>();
        }

        /// <summary>
        /// Four registrations, mirroring the implemento checklist items group: the
        /// ItemChecklistVeiculo core plus one adapter pairing it with ChecklistVeiculo.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetItensChecklistVeiculoRegistrations()
        {
            yield return CreateSingleton<ChecklistVeiculoItemChecklistVeiculoDatabaseAdapter>();
            yield return CreateSingleton<ItemChecklistVeiculoDatabaseAdapter>();
            yield return CreateSingleton<NomeItemChecklistVeiculoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasItemChecklistVeiculoDatabaseAdapter>();
        }

        /// <summary>
        /// Four registrations. The ConfiguracaoOperacao core adapters are joined by one relation
        /// adapter pairing the entity with Operacao.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetConfiguracoesOperacaoRegistrations()
        {
            yield return CreateSingleton<ConfiguracaoOperacaoDatabaseAdapter>();
            yield return CreateSingleton<NomeConfiguracaoOperacaoDatabaseAdapter>();
            yield return CreateSingleton<OperacaoConfiguracaoOperacaoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasConfiguracaoOperacaoDatabaseAdapter>();
        }

        /// <summary>
        /// Four registrations. Besides the Controlador core, one relation adapter pairs Controlador
        /// with SecaoProdutoAplicacao, an entity whose own group comes later in this chain.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetControladoresRegistrations()
        {
            yield return CreateSingleton<ControladorDatabaseAdapter>();
            yield return CreateSingleton<NomeControladorDatabaseAdapter>();
            yield return CreateSingleton<SecaoProdutoAplicacaoControladorDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasControladorDatabaseAdapter>();
        }

        /// <summary>
        /// Four registrations. The ProdutoAplicacao core gains a relation adapter for
        /// ConfiguracaoOperacao, which alphabetical order places first in the group.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetProdutosAplicacaoRegistrations()
        {
            yield return CreateSingleton<ConfiguracaoOperacaoProdutoAplicacaoDatabaseAdapter>();
            yield return CreateSingleton<NomeProdutoAplicacaoDatabaseAdapter>();
            yield return CreateSingleton<ProdutoAplicacaoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasProdutoAplicacaoDatabaseAdapter>();
        }

        /// <summary>
        /// Four registrations: the SecaoControlador core plus a relation adapter pairing it with
        /// Controlador, whose group immediately precedes the ProdutosAplicacao group.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetSecoesControladorRegistrations()
        {
            yield return CreateSingleton<ControladorSecaoControladorDatabaseAdapter>();
            yield return CreateSingleton<NomeSecaoControladorDatabaseAdapter>();
            yield return CreateSingleton<SecaoControladorDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasSecaoControladorDatabaseAdapter>();
        }

        /// <summary>
        /// Four registrations. The SecaoProdutoAplicacao core is joined by a relation adapter for
        /// ProdutoAplicacao, placed between the Nome and entity adapters by alphabetical order.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetSecoesProdutoAplicacaoRegistrations()
        {
            yield return CreateSingleton<NomeSecaoProdutoAplicacaoDatabaseAdapter>();
            yield return CreateSingleton<ProdutoAplicacaoSecaoProdutoAplicacaoDatabaseAdapter>();
            yield return CreateSingleton<SecaoProdutoAplicacaoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasSecaoProdutoAplicacaoDatabaseAdapter>();
        }

        /// <summary>
        /// Five registrations. Alongside the SensorConfiguracaoOperacao core there are relation
        /// adapters for ConfiguracaoOperacao and for EventoSensor; the EventosSensor group itself
        /// is registered later in the sequence.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetSensoresConfiguracaoOperacaoRegistrations()
        {
            yield return CreateSingleton<ConfiguracaoOperacaoSensorConfiguracaoOperacaoDatabaseAdapter>();
            yield return CreateSingleton<EventoSensorSensorConfiguracaoOperacaoDatabaseAdapter>();
            yield return CreateSingleton<NomeSensorConfiguracaoOperacaoDatabaseAdapter>();
            yield return CreateSingleton<SensorConfiguracaoOperacaoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasSensorConfiguracaoOperacaoDatabaseAdapter>();
        }

        /// <summary>
        /// Five registrations with the same shape as the previous sensor group: the
        /// SensorControlador core plus relation adapters for Controlador and EventoSensor.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetSensoresControladorRegistrations()
        {
            yield return CreateSingleton<ControladorSensorControladorDatabaseAdapter>();
            yield return CreateSingleton<EventoSensorSensorControladorDatabaseAdapter>();
            yield return CreateSingleton<NomeSensorControladorDatabaseAdapter>();
            yield return CreateSingleton<SensorControladorDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasSensorControladorDatabaseAdapter>();
        }

        /// <summary>
        /// Five registrations: the SensorProdutoAplicacao core plus relation adapters for
        /// EventoSensor and ProdutoAplicacao, in alphabetical order.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetSensoresProdutoAplicacaoRegistrations()
        {
            yield return CreateSingleton<EventoSensorSensorProdutoAplicacaoDatabaseAdapter>();
            yield return CreateSingleton<NomeSensorProdutoAplicacaoDatabaseAdapter>();
            yield return CreateSingleton<ProdutoAplicacaoSensorProdutoAplicacaoDatabaseAdapter>();
            yield return CreateSingleton<SensorProdutoAplicacaoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasSensorProdutoAplicacaoDatabaseAdapter>();
        }

        /// <summary>
        /// Five registrations, the last of the sensor groups: the SensorSecaoProdutoAplicacao core
        /// plus relation adapters for EventoSensor and SecaoProdutoAplicacao.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetSensoresSecaoProdutoAplicacaoRegistrations()
        {
            yield return CreateSingleton<EventoSensorSensorSecaoProdutoAplicacaoDatabaseAdapter>();
            yield return CreateSingleton<NomeSensorSecaoProdutoAplicacaoDatabaseAdapter>();
            yield return CreateSingleton<SecaoProdutoAplicacaoSensorSecaoProdutoAplicacaoDatabaseAdapter>();
            yield return CreateSingleton<SensorSecaoProdutoAplicacaoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasSensorSecaoProdutoAplicacaoDatabaseAdapter>();
        }

        /// <summary>
        /// Five registrations. The ContratoEstrategico core adapters are joined by relation
        /// adapters for Planejamento and TipoAtividade.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetContratosEstrategicosRegistrations()
        {
            yield return CreateSingleton<ContratoEstrategicoDatabaseAdapter>();
            yield return CreateSingleton<NomeContratoEstrategicoDatabaseAdapter>();
            yield return CreateSingleton<PlanejamentoContratoEstrategicoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasContratoEstrategicoDatabaseAdapter>();
            yield return CreateSingleton<TipoAtividadeContratoEstrategicoDatabaseAdapter>();
        }

        /// <summary>
        /// Five registrations. The ContratoOperacional core adapters are joined by relation
        /// adapters for Operacao and OrdemServico.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetContratosOperacionaisRegistrations()
        {
            yield return CreateSingleton<ContratoOperacionalDatabaseAdapter>();
            yield return CreateSingleton<NomeContratoOperacionalDatabaseAdapter>();
            yield return CreateSingleton<OperacaoContratoOperacionalDatabaseAdapter>();
            yield return CreateSingleton<OrdemServicoContratoOperacionalDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasContratoOperacionalDatabaseAdapter>();
        }

        /// <summary>
        /// Five registrations. The ContratoTatico core adapters are joined by relation adapters for
        /// Atividade and MicroPlanejamento, with the Atividade one first alphabetically.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetContratosTaticosRegistrations()
        {
            yield return CreateSingleton<AtividadeContratoTaticoDatabaseAdapter>();
            yield return CreateSingleton<ContratoTaticoDatabaseAdapter>();
            yield return CreateSingleton<MicroPlanejamentoContratoTaticoDatabaseAdapter>();
            yield return CreateSingleton<NomeContratoTaticoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasContratoTaticoDatabaseAdapter>();
        }

        /// <summary>
        /// Four registrations and no Nome adapter. Relation adapters pair
        /// ReceitaContratoOperacional with ContratoOperacional and with Receita, matching the shape
        /// of the other Receita link groups.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetReceitasContratoOperacionalRegistrations()
        {
            yield return CreateSingleton<ContratoOperacionalReceitaContratoOperacionalDatabaseAdapter>();
            yield return CreateSingleton<ReceitaContratoOperacionalDatabaseAdapter>();
            yield return CreateSingleton<ReceitaReceitaContratoOperacionalDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasReceitaContratoOperacionalDatabaseAdapter>();
        }

        /// <summary>
        /// Four registrations: the Empresa core adapters plus a Responsavel adapter; several later
        /// groups register their own adapters that pair with Empresa.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetEmpresasRegistrations()
        {
            yield return CreateSingleton<EmpresaDatabaseAdapter>();
            yield return CreateSingleton<NomeEmpresaDatabaseAdapter>();
            yield return CreateSingleton<ResponsavelEmpresaDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasEmpresaDatabaseAdapter>();
        }

        /// <summary>
        /// Four registrations with the same shape as the Empresas group: the FrenteTrabalho core
        /// plus a Responsavel adapter.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetFrentesTrabalhoRegistrations()
        {
            yield return CreateSingleton<FrenteTrabalhoDatabaseAdapter>();
            yield return CreateSingleton<NomeFrenteTrabalhoDatabaseAdapter>();
            yield return CreateSingleton<ResponsavelFrenteTrabalhoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasFrenteTrabalhoDatabaseAdapter>();
        }

        /// <summary>
        /// Five registrations. Alphabetical order puts the Turno entity adapter last, after the
        /// Empresa, Nome, Responsavel and SomaReferencias adapters.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetTurnosRegistrations()
        {
            yield return CreateSingleton<EmpresaTurnoDatabaseAdapter>();
            yield return CreateSingleton<NomeTurnoDatabaseAdapter>();
            yield return CreateSingleton<ResponsavelTurnoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasTurnoDatabaseAdapter>();
            yield return CreateSingleton<TurnoDatabaseAdapter>();
        }

        /// <summary>
        /// Four registrations: the EventoAlarme core plus a relation adapter pairing it with
        /// TipoEventoAlarme, whose group comes five groups later in the chain.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetEventosAlarmeRegistrations()
        {
            yield return CreateSingleton<EventoAlarmeDatabaseAdapter>();
            yield return CreateSingleton<NomeEventoAlarmeDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasEventoAlarmeDatabaseAdapter>();
            yield return CreateSingleton<TipoEventoAlarmeEventoAlarmeDatabaseAdapter>();
        }

        /// <summary>
        /// Four registrations, one event group in a run of five with identical shape: the
        /// EventoGasto core plus a TipoEventoGasto relation adapter.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetEventosGastoRegistrations()
        {
            yield return CreateSingleton<EventoGastoDatabaseAdapter>();
            yield return CreateSingleton<NomeEventoGastoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasEventoGastoDatabaseAdapter>();
            yield return CreateSingleton<TipoEventoGastoEventoGastoDatabaseAdapter>();
        }

        /// <summary>
        /// Four registrations: the EventoManutencao core plus a TipoEventoManutencao relation
        /// adapter.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetEventosManutencaoRegistrations()
        {
            yield return CreateSingleton<EventoManutencaoDatabaseAdapter>();
            yield return CreateSingleton<NomeEventoManutencaoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasEventoManutencaoDatabaseAdapter>();
            yield return CreateSingleton<TipoEventoManutencaoEventoManutencaoDatabaseAdapter>();
        }

        /// <summary>
        /// Four registrations: the EventoOcupacao core plus a TipoEventoOcupacao relation adapter.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetEventosOcupacaoRegistrations()
        {
            yield return CreateSingleton<EventoOcupacaoDatabaseAdapter>();
            yield return CreateSingleton<NomeEventoOcupacaoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasEventoOcupacaoDatabaseAdapter>();
            yield return CreateSingleton<TipoEventoOcupacaoEventoOcupacaoDatabaseAdapter>();
        }

        /// <summary>
        /// Four registrations: the EventoSensor core plus a TipoEventoSensor relation adapter.
        /// These come after the sensor groups that already registered their own EventoSensor-paired
        /// adapters.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetEventosSensorRegistrations()
        {
            yield return CreateSingleton<EventoSensorDatabaseAdapter>();
            yield return CreateSingleton<NomeEventoSensorDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasEventoSensorDatabaseAdapter>();
            yield return CreateSingleton<TipoEventoSensorEventoSensorDatabaseAdapter>();
        }

        /// <summary>
        /// Three registrations, the bare Nome, SomaReferencias and entity core for
        /// TipoEventoAlarme; this starts a run of five event-type groups with the same shape.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetTiposEventoAlarmeRegistrations()
        {
            yield return CreateSingleton<NomeTipoEventoAlarmeDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasTipoEventoAlarmeDatabaseAdapter>();
            yield return CreateSingleton<TipoEventoAlarmeDatabaseAdapter>();
        }

        /// <summary>
        /// Three registrations with the core shape, for TipoEventoGasto.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetTiposEventoGastoRegistrations()
        {
            yield return CreateSingleton<NomeTipoEventoGastoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasTipoEventoGastoDatabaseAdapter>();
            yield return CreateSingleton<TipoEventoGastoDatabaseAdapter>();
        }

        /// <summary>
        /// Three registrations with the core shape, for TipoEventoManutencao.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetTiposEventoManutencaoRegistrations()
        {
            yield return CreateSingleton<NomeTipoEventoManutencaoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasTipoEventoManutencaoDatabaseAdapter>();
            yield return CreateSingleton<TipoEventoManutencaoDatabaseAdapter>();
        }

        /// <summary>
        /// Three registrations with the core shape, for TipoEventoOcupacao.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetTiposEventoOcupacaoRegistrations()
        {
            yield return CreateSingleton<NomeTipoEventoOcupacaoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasTipoEventoOcupacaoDatabaseAdapter>();
            yield return CreateSingleton<TipoEventoOcupacaoDatabaseAdapter>();
        }

        /// <summary>
        /// Three registrations with the core shape, for TipoEventoSensor, closing the event-type
        /// run.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetTiposEventoSensorRegistrations()
        {
            yield return CreateSingleton<NomeTipoEventoSensorDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasTipoEventoSensorDatabaseAdapter>();
            yield return CreateSingleton<TipoEventoSensorDatabaseAdapter>();
        }

        /// <summary>
        /// Five registrations: the Bloco core, a Responsavel adapter and a relation adapter pairing
        /// Bloco with Fazenda.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetBlocosRegistrations()
        {
            yield return CreateSingleton<BlocoDatabaseAdapter>();
            yield return CreateSingleton<FazendaBlocoDatabaseAdapter>();
            yield return CreateSingleton<NomeBlocoDatabaseAdapter>();
            yield return CreateSingleton<ResponsavelBlocoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasBlocoDatabaseAdapter>();
        }

        /// <summary>
        /// Five registrations: the Fazenda core, a Responsavel adapter and a relation adapter
        /// pairing Fazenda with Empresa.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetFazendasRegistrations()
        {
            yield return CreateSingleton<EmpresaFazendaDatabaseAdapter>();
            yield return CreateSingleton<FazendaDatabaseAdapter>();
            yield return CreateSingleton<NomeFazendaDatabaseAdapter>();
            yield return CreateSingleton<ResponsavelFazendaDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasFazendaDatabaseAdapter>();
        }

        /// <summary>
        /// Five registrations: the Talhao core, a Responsavel adapter and a relation adapter
        /// pairing Talhao with Bloco; alphabetical order puts the entity adapter last.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetTalhoesRegistrations()
        {
            yield return CreateSingleton<BlocoTalhaoDatabaseAdapter>();
            yield return CreateSingleton<NomeTalhaoDatabaseAdapter>();
            yield return CreateSingleton<ResponsavelTalhaoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasTalhaoDatabaseAdapter>();
            yield return CreateSingleton<TalhaoDatabaseAdapter>();
        }

        /// <summary>
        /// Five registrations. The Missao core adapters are joined by relation adapters for
        /// ContratoOperacional and Talhao.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetMissoesRegistrations()
        {
            yield return CreateSingleton<ContratoOperacionalMissaoDatabaseAdapter>();
            yield return CreateSingleton<MissaoDatabaseAdapter>();
            yield return CreateSingleton<NomeMissaoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasMissaoDatabaseAdapter>();
            yield return CreateSingleton<TalhaoMissaoDatabaseAdapter>();
        }

        /// <summary>
        /// Four registrations and no Nome adapter. Relation adapters pair ReceitaMissao with Missao
        /// and with Receita, around the entity and SomaReferencias adapters.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetReceitasMissaoRegistrations()
        {
            yield return CreateSingleton<MissaoReceitaMissaoDatabaseAdapter>();
            yield return CreateSingleton<ReceitaMissaoDatabaseAdapter>();
            yield return CreateSingleton<ReceitaReceitaMissaoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasReceitaMissaoDatabaseAdapter>();
        }

        /// <summary>
        /// Four registrations: the Cargo core plus a Responsavel adapter.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetCargosRegistrations()
        {
            yield return CreateSingleton<CargoDatabaseAdapter>();
            yield return CreateSingleton<NomeCargoDatabaseAdapter>();
            yield return CreateSingleton<ResponsavelCargoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasCargoDatabaseAdapter>();
        }

        /// <summary>
        /// Six registrations. The Pessoa group has two Nome-prefixed adapters, NomeEmailPessoa and
        /// NomePessoa, registered separately because each yield is keyed only by its own type
        /// argument; relation adapters for Cargo and Empresa complete it.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetPessoasRegistrations()
        {
            yield return CreateSingleton<CargoPessoaDatabaseAdapter>();
            yield return CreateSingleton<EmpresaPessoaDatabaseAdapter>();
            yield return CreateSingleton<NomeEmailPessoaDatabaseAdapter>();
            yield return CreateSingleton<NomePessoaDatabaseAdapter>();
            yield return CreateSingleton<PessoaDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasPessoaDatabaseAdapter>();
        }

        /// <summary>
        /// Four registrations and no Nome adapter. Relation adapters pair
        /// FrenteTrabalhoMicroPlanejamento with FrenteTrabalho and with MicroPlanejamento.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetFrentesTrabalhoMicroPlanejamentoRegistrations()
        {
            yield return CreateSingleton<FrenteTrabalhoFrenteTrabalhoMicroPlanejamentoDatabaseAdapter>();
            yield return CreateSingleton<FrenteTrabalhoMicroPlanejamentoDatabaseAdapter>();
            yield return CreateSingleton<MicroPlanejamentoFrenteTrabalhoMicroPlanejamentoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasFrenteTrabalhoMicroPlanejamentoDatabaseAdapter>();
        }

        /// <summary>
        /// Four registrations with the same link shape, here pairing FrenteTrabalhoOrdemServico
        /// with FrenteTrabalho and with OrdemServico.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetFrentesTrabalhoOrdemServicoRegistrations()
        {
            yield return CreateSingleton<FrenteTrabalhoFrenteTrabalhoOrdemServicoDatabaseAdapter>();
            yield return CreateSingleton<FrenteTrabalhoOrdemServicoDatabaseAdapter>();
            yield return CreateSingleton<OrdemServicoFrenteTrabalhoOrdemServicoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasFrenteTrabalhoOrdemServicoDatabaseAdapter>();
        }

        /// <summary>
        /// Four registrations with the same link shape, pairing FrenteTrabalhoPlanejamento with
        /// FrenteTrabalho and with Planejamento.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetFrentesTrabalhoPlanejamentoRegistrations()
        {
            yield return CreateSingleton<FrenteTrabalhoFrenteTrabalhoPlanejamentoDatabaseAdapter>();
            yield return CreateSingleton<FrenteTrabalhoPlanejamentoDatabaseAdapter>();
            yield return CreateSingleton<PlanejamentoFrenteTrabalhoPlanejamentoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasFrenteTrabalhoPlanejamentoDatabaseAdapter>();
        }

        /// <summary>
        /// Five registrations: the MicroPlanejamento core, a Responsavel adapter and a relation
        /// adapter pairing it with Planejamento.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetMicroPlanejamentosRegistrations()
        {
            yield return CreateSingleton<MicroPlanejamentoDatabaseAdapter>();
            yield return CreateSingleton<NomeMicroPlanejamentoDatabaseAdapter>();
            yield return CreateSingleton<PlanejamentoMicroPlanejamentoDatabaseAdapter>();
            yield return CreateSingleton<ResponsavelMicroPlanejamentoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasMicroPlanejamentoDatabaseAdapter>();
        }

        /// <summary>
        /// Four registrations and no Nome adapter: the Motorista entity adapter, its
        /// SomaReferencias adapter and relation adapters pairing Motorista with Pessoa and with
        /// Veiculo.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetMotoristasRegistrations()
        {
            yield return CreateSingleton<MotoristaDatabaseAdapter>();
            yield return CreateSingleton<PessoaMotoristaDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasMotoristaDatabaseAdapter>();
            yield return CreateSingleton<VeiculoMotoristaDatabaseAdapter>();
        }

        /// <summary>
        /// Five registrations: the OrdemServico core, a Responsavel adapter and a relation adapter
        /// pairing it with MicroPlanejamento.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetOrdensServicoRegistrations()
        {
            yield return CreateSingleton<MicroPlanejamentoOrdemServicoDatabaseAdapter>();
            yield return CreateSingleton<NomeOrdemServicoDatabaseAdapter>();
            yield return CreateSingleton<OrdemServicoDatabaseAdapter>();
            yield return CreateSingleton<ResponsavelOrdemServicoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasOrdemServicoDatabaseAdapter>();
        }

        /// <summary>
        /// Four registrations: the Planejamento core plus a Responsavel adapter; this group closes
        /// the planning namespace block.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetPlanejamentosRegistrations()
        {
            yield return CreateSingleton<NomePlanejamentoDatabaseAdapter>();
            yield return CreateSingleton<PlanejamentoDatabaseAdapter>();
            yield return CreateSingleton<ResponsavelPlanejamentoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasPlanejamentoDatabaseAdapter>();
        }

        /// <summary>
        /// Three registrations, the bare core for CategoriaProduto, opening the product block of
        /// the chain.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetCategoriasProdutoRegistrations()
        {
            yield return CreateSingleton<CategoriaProdutoDatabaseAdapter>();
            yield return CreateSingleton<NomeCategoriaProdutoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasCategoriaProdutoDatabaseAdapter>();
        }

        /// <summary>
        /// Four registrations: the Produto core plus a relation adapter pairing Produto with
        /// TipoProduto.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetProdutosRegistrations()
        {
            yield return CreateSingleton<NomeProdutoDatabaseAdapter>();
            yield return CreateSingleton<ProdutoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasProdutoDatabaseAdapter>();
            yield return CreateSingleton<TipoProdutoProdutoDatabaseAdapter>();
        }

        /// <summary>
        /// Three registrations, the bare core for Receita; several link groups earlier in the
        /// sequence register adapters paired with Receita.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetReceitasRegistrations()
        {
            yield return CreateSingleton<NomeReceitaDatabaseAdapter>();
            yield return CreateSingleton<ReceitaDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasReceitaDatabaseAdapter>();
        }

        /// <summary>
        /// Four registrations: the TipoProduto core plus a relation adapter pairing it with
        /// CategoriaProduto.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetTiposProdutoRegistrations()
        {
            yield return CreateSingleton<CategoriaProdutoTipoProdutoDatabaseAdapter>();
            yield return CreateSingleton<NomeTipoProdutoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasTipoProdutoDatabaseAdapter>();
            yield return CreateSingleton<TipoProdutoDatabaseAdapter>();
        }

        /// <summary>
        /// Five registrations. The Dispositivo core adapters are joined by relation adapters for
        /// Empresa and FrenteTrabalho.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetDispositivosRegistrations()
        {
            yield return CreateSingleton<DispositivoDatabaseAdapter>();
            yield return CreateSingleton<EmpresaDispositivoDatabaseAdapter>();
            yield return CreateSingleton<FrenteTrabalhoDispositivoDatabaseAdapter>();
            yield return CreateSingleton<NomeDispositivoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasDispositivoDatabaseAdapter>();
        }

        /// <summary>
        /// Five registrations: the Frota core, a Responsavel adapter and a relation adapter pairing
        /// Frota with ChecklistVeiculo.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetFrotasRegistrations()
        {
            yield return CreateSingleton<ChecklistVeiculoFrotaDatabaseAdapter>();
            yield return CreateSingleton<FrotaDatabaseAdapter>();
            yield return CreateSingleton<NomeFrotaDatabaseAdapter>();
            yield return CreateSingleton<ResponsavelFrotaDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasFrotaDatabaseAdapter>();
        }

        /// <summary>
        /// Two registrations, the smallest group: the RegistroFrenteTrabalhoVeiculo entity adapter
        /// and its SomaReferencias adapter, with no Nome or relation adapters.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetRegistrosFrenteTrabalhoVeiculoRegistrations()
        {
            yield return CreateSingleton<RegistroFrenteTrabalhoVeiculoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasRegistroFrenteTrabalhoVeiculoDatabaseAdapter>();
        }

        /// <summary>
        /// Six registrations, last in the Concat chain, so they form the tail of the combined
        /// sequence. The Veiculo core is joined by relation adapters for Empresa, FrenteTrabalho
        /// and Frota.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetVeiculosRegistrations()
        {
            yield return CreateSingleton<EmpresaVeiculoDatabaseAdapter>();
            yield return CreateSingleton<FrenteTrabalhoVeiculoDatabaseAdapter>();
            yield return CreateSingleton<FrotaVeiculoDatabaseAdapter>();
            yield return CreateSingleton<NomeVeiculoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasVeiculoDatabaseAdapter>();
            // Alphabetical order puts the Veiculo entity adapter last, so this is the final
            // registration the base class receives from the whole sequence.
            yield return CreateSingleton<VeiculoDatabaseAdapter>();
        }
    }
}
