/*
 * Registers the table-mapping types of the whole office model in one builder: 76 entries, each
 * produced by CreateSingleton and grouped into twelve blank-line blocks. The query builders, such
 * as TiposProdutoContainerBuilder and TurnosContainerBuilder, use mapping types like
 * TipoProdutoTableMapping, TurnoTableMapping and PessoaTableMapping as type arguments, and among
 * the shown code those types are registered only here. The builder holds no state; its whole
 * content is the registration sequence.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloAtividade;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloChecklist;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloConfiguracaoOperacao;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloContrato;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloEmpresa;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloEvento;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloLocal;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloMissao;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPessoa;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPlanejamento;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloProduto;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloVeiculo;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure
{
    /// <summary>
    /// Registra o mapeamento de cada tabela do modelo, resolvido também como TableMapping.
    /// </summary>
    public sealed class ModeloContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// Unlike the query builders, which pass true as a second argument, this one calls the base
        /// constructor that takes only the registration sequence.
        /// </summary>
        public ModeloContainerBuilder()
            : base(GetRegistrations())
        {
        }

        /// <summary>
        /// A lazy iterator: no mapping is created here; each CreateSingleton call runs only as the
        /// base class enumerates the sequence, and again on every further enumeration.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // Twelve mappings around Atividade, Operacao and Implemento;
            // TipoImplementoTableMapping and TipoImplementoAtividadeTableMapping here are the ones
            // the two TiposImplemento query builders use. Entries in every block are sorted
            // alphabetically by class name.
            yield return CreateSingleton<AplicativoTableMapping>();
            yield return CreateSingleton<AssociacaoAtividadeResponsavelTableMapping>();
            yield return CreateSingleton<AssociacaoOperacaoResponsavelTableMapping>();
            yield return CreateSingleton<AtividadeTableMapping>();
            yield return CreateSingleton<FrotaAtividadeTableMapping>();
            yield return CreateSingleton<ImplementoOperacaoTableMapping>();
            yield return CreateSingleton<ImplementoTableMapping>();
            yield return CreateSingleton<OperacaoTableMapping>();
            yield return CreateSingleton<ReceitaOperacaoTableMapping>();
            yield return CreateSingleton<TipoAtividadeTableMapping>();
            yield return CreateSingleton<TipoImplementoAtividadeTableMapping>();
            yield return CreateSingleton<TipoImplementoTableMapping>();

            // Four checklist mappings: implement and vehicle variants, each with an item mapping.
            yield return CreateSingleton<ChecklistImplementoTableMapping>();
            yield return CreateSingleton<ChecklistVeiculoTableMapping>();
            yield return CreateSingleton<ItemChecklistImplementoTableMapping>();
            yield return CreateSingleton<ItemChecklistVeiculoTableMapping>();

            // Nine mappings for ConfiguracaoOperacao, Controlador, ProdutoAplicacao and their
            // Secao and Sensor parts; the four Sensor mappings come last by alphabetical order.
            yield return CreateSingleton<ConfiguracaoOperacaoTableMapping>();
            yield return CreateSingleton<ControladorTableMapping>();
            yield return CreateSingleton<ProdutoAplicacaoTableMapping>();
            yield return CreateSingleton<SecaoControladorTableMapping>();
            yield return CreateSingleton<SecaoProdutoAplicacaoTableMapping>();
            yield return CreateSingleton<SensorConfiguracaoOperacaoTableMapping>();
            yield return CreateSingleton<SensorControladorTableMapping>();
            yield return CreateSingleton<SensorProdutoAplicacaoTableMapping>();
            yield return CreateSingleton<SensorSecaoProdutoAplicacaoTableMapping>();

            // Four contract mappings; the strategic, tactical and operational names line up with
            // the contract counts in SomaReferenciasPlanejamento, SomaReferenciasMicroPlanejamento
            // and SomaReferenciasOrdemServico.
            yield return CreateSingleton<ContratoEstrategicoTableMapping>();
            yield return CreateSingleton<ContratoOperacionalTableMapping>();
            yield return CreateSingleton<ContratoTaticoTableMapping>();
            yield return CreateSingleton<ReceitaContratoOperacionalTableMapping>();

            // Six mappings for Empresa, FrenteTrabalho and Turno, each with an association table;
            // TurnoTableMapping and AssociacaoTurnoResponsavelTableMapping are the ones
            // TurnosContainerBuilder uses.
            yield return CreateSingleton<AssociacaoEmpresaResponsavelTableMapping>();
            yield return CreateSingleton<AssociacaoFrenteTrabalhoResponsavelTableMapping>();
            yield return CreateSingleton<AssociacaoTurnoResponsavelTableMapping>();
            yield return CreateSingleton<EmpresaTableMapping>();
            yield return CreateSingleton<FrenteTrabalhoTableMapping>();
            yield return CreateSingleton<TurnoTableMapping>();

            // Ten event mappings, each Evento kind paired with its TipoEvento mapping: Alarme,
            // Gasto, Manutencao, Ocupacao and Sensor.
            yield return CreateSingleton<EventoAlarmeTableMapping>();
            yield return CreateSingleton<EventoGastoTableMapping>();
            yield return CreateSingleton<EventoManutencaoTableMapping>();
            yield return CreateSingleton<EventoOcupacaoTableMapping>();
            yield return CreateSingleton<EventoSensorTableMapping>();
            yield return CreateSingleton<TipoEventoAlarmeTableMapping>();
            yield return CreateSingleton<TipoEventoGastoTableMapping>();
            yield return CreateSingleton<TipoEventoManutencaoTableMapping>();
            yield return CreateSingleton<TipoEventoOcupacaoTableMapping>();
            yield return CreateSingleton<TipoEventoSensorTableMapping>();

            // Six mappings for Bloco, Fazenda and Talhao, each with its responsible-association
            // table.
            yield return CreateSingleton<AssociacaoBlocoResponsavelTableMapping>();
            yield return CreateSingleton<AssociacaoFazendaResponsavelTableMapping>();
            yield return CreateSingleton<AssociacaoTalhaoResponsavelTableMapping>();
            yield return CreateSingleton<BlocoTableMapping>();
            yield return CreateSingleton<FazendaTableMapping>();
            yield return CreateSingleton<TalhaoTableMapping>();

            // Two mappings, Missao and ReceitaMissao.
            yield return CreateSingleton<MissaoTableMapping>();
            yield return CreateSingleton<ReceitaMissaoTableMapping>();

            // Cargo with its association table, and PessoaTableMapping, over which
            // TurnosContainerBuilder composes ResponsavelTurno.
            yield return CreateSingleton<AssociacaoCargoResponsavelTableMapping>();
            yield return CreateSingleton<CargoTableMapping>();
            yield return CreateSingleton<PessoaTableMapping>();

            // Ten planning mappings: association tables for MicroPlanejamento, OrdemServico and
            // Planejamento, whose Dados records carry responsible persons, three FrenteTrabalho
            // link tables, and the main tables including Motorista.
            yield return CreateSingleton<AssociacaoMicroPlanejamentoResponsavelTableMapping>();
            yield return CreateSingleton<AssociacaoOrdemServicoResponsavelTableMapping>();
            yield return CreateSingleton<AssociacaoPlanejamentoResponsavelTableMapping>();
            yield return CreateSingleton<FrenteTrabalhoMicroPlanejamentoTableMapping>();
            yield return CreateSingleton<FrenteTrabalhoOrdemServicoTableMapping>();
            yield return CreateSingleton<FrenteTrabalhoPlanejamentoTableMapping>();
            yield return CreateSingleton<MicroPlanejamentoTableMapping>();
            yield return CreateSingleton<MotoristaTableMapping>();
            yield return CreateSingleton<OrdemServicoTableMapping>();
            yield return CreateSingleton<PlanejamentoTableMapping>();

            // Five product mappings; TipoProdutoTableMapping is the type that all three providers
            // in TiposProdutoContainerBuilder use.
            yield return CreateSingleton<CategoriaProdutoTableMapping>();
            yield return CreateSingleton<ItemReceitaTableMapping>();
            yield return CreateSingleton<ProdutoTableMapping>();
            yield return CreateSingleton<ReceitaTableMapping>();
            yield return CreateSingleton<TipoProdutoTableMapping>();

            // Five vehicle-module mappings; VeiculoTableMapping is used by
            // VeiculosContainerBuilder, and Frota, which implements Monitoravel<ResponsavelFrota>,
            // is the only one here with an association table.
            yield return CreateSingleton<AssociacaoFrotaResponsavelTableMapping>();
            yield return CreateSingleton<DispositivoTableMapping>();
            yield return CreateSingleton<FrotaTableMapping>();
            yield return CreateSingleton<RegistroFrenteTrabalhoVeiculoTableMapping>();
            yield return CreateSingleton<VeiculoTableMapping>();
        }
    }
}
