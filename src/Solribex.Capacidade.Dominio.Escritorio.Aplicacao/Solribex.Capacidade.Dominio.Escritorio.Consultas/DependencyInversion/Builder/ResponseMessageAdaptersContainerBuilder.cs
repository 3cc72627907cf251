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
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ChecklistsImplemento;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ChecklistsVeiculo;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ItensChecklistImplemento;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ItensChecklistVeiculo;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.ConfiguracoesOperacao;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.Controladores;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.ProdutosAplicacao;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SecoesControlador;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresControlador;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosEstrategicos;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosOperacionais;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosTaticos;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ReceitasContratoOperacional;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.Empresas;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.FrentesTrabalho;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.Turnos;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosAlarme;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosGasto;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosManutencao;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosOcupacao;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosSensor;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoAlarme;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoGasto;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoManutencao;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoOcupacao;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoSensor;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Blocos;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Fazendas;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Talhoes;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloMissao.Missoes;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloMissao.ReceitasMissao;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPessoa.Cargos;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPessoa.Pessoas;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.FrentesTrabalhoOrdemServico;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.FrentesTrabalhoPlanejamento;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.MicroPlanejamentos;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.Motoristas;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.OrdensServico;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.Planejamentos;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.CategoriasProduto;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.Produtos;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.Receitas;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.TiposProduto;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Dispositivos;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Frotas;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Veiculos;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
    internal sealed class ResponseMessageAdaptersContainerBuilder : ImmutableContainerBuilder
    {
        public ResponseMessageAdaptersContainerBuilder() : base(GetRegistrations(), true)
        {
        }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            return GetAplicativosRegistrations().Concat(GetAtividadesRegistrations()).Concat(GetFrotasAtividadeRegistrations()).Concat(GetImplementosRegistrations()).Concat(GetImplementosOperacaoRegistrations()).Concat(GetOperacoesRegistrations()).Concat(GetReceitasOperacaoRegistrations()).Concat(GetTiposAtividadeRegistrations()).Concat(GetTiposImplementoRegistrations()).Concat(GetTiposImplementoAtividadeRegistrations()).Concat(GetChecklistsImplementoRegistrations()).Concat(GetChecklistsVeiculoRegistrations()).Concat(GetItensChecklistImplementoRegistrations()).Concat(GetItensChecklistVeiculoRegistrations()).Concat(GetConfiguracoesOperacaoRegistrations()).Concat(GetControladoresRegistrations()).Concat(GetProdutosAplicacaoRegistrations()).Concat(GetSecoesControladorRegistrations()).Concat(GetSecoesProdutoAplicacaoRegistrations()).Concat(GetSensoresConfiguracaoOperacaoRegistrations()).Concat(GetSensoresControladorRegistrations()).Concat(GetSensoresProdutoAplicacaoRegistrations()).Concat(GetSensoresSecaoProdutoAplicacaoRegistrations()).Concat(GetContratosEstrategicosRegistrations()).Concat(GetContratosOperacionaisRegistrations()).Concat(GetContratosTaticosRegistrations()).Concat(GetReceitasContratoOperacionalRegistrations()).Concat(GetEmpresasRegistrations()).Concat(GetFrentesTrabalhoRegistrations()).Concat(GetTurnosRegistrations()).Concat(GetEventosAlarmeRegistrations()).Concat(GetEventosGastoRegistrations()).Concat(GetEventosManutencaoRegistrations()).Concat(GetEventosOcupacaoRegistrations()).Concat(GetEventosSensorRegistrations()).Concat(GetTiposEventoAlarmeRegistrations()).Concat(GetTiposEventoGastoRegistrations()).Concat(GetTiposEventoManutencaoRegistrations()).Concat(GetTiposEventoOcupacaoRegistrations()).Concat(GetTiposEventoSensorRegistrations()).Concat(GetBlocosRegistrations()).Concat(GetFazendasRegistrations()).Concat(GetTalhoesRegistrations()).Concat(GetMissoesRegistrations()).Concat(GetReceitasMissaoRegistrations()).Concat(GetCargosRegistrations()).Concat(GetPessoasRegistrations()).Concat(GetFrentesTrabalhoMicroPlanejamentoRegistrations()).Concat(GetFrentesTrabalhoOrdemServicoRegistrations()).Concat(GetFrentesTrabalhoPlanejamentoRegistrations()).Concat(GetMicroPlanejamentosRegistrations()).Concat(GetMotoristasRegistrations()).Concat(GetOrdensServicoRegistrations()).Concat(GetPlanejamentosRegistrations()).Concat(GetCategoriasProdutoRegistrations()).Concat(GetProdutosRegistrations()).Concat(GetReceitasRegistrations()).Concat(GetTiposProdutoRegistrations()).Concat(GetDispositivosRegistrations()).Concat(GetFrotasRegistrations()).Concat(GetRegistrosFrenteTrabalhoVeiculoRegistrations()).Concat(GetVeiculosRegistrations());
        }

        private static IEnumerable<ContainerRegistration> GetAplicativosRegistrations()
        {
            yield return CreateSingleton<AplicativoDatabaseAdapter>();
            yield return CreateSingleton<NomeAplicativoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasAplicativoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetAtividadesRegistrations()
        {
            yield return CreateSingleton<AplicativoAtividadeDatabaseAdapter>();
            yield return CreateSingleton<AtividadeDatabaseAdapter>();
            yield return CreateSingleton<NomeAtividadeDatabaseAdapter>();
            yield return CreateSingleton<ResponsavelAtividadeDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasAtividadeDatabaseAdapter>();
            yield return CreateSingleton<TipoAtividadeAtividadeDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetFrotasAtividadeRegistrations()
        {
            yield return CreateSingleton<AtividadeFrotaAtividadeDatabaseAdapter>();
            yield return CreateSingleton<FrotaAtividadeDatabaseAdapter>();
            yield return CreateSingleton<FrotaFrotaAtividadeDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasFrotaAtividadeDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetImplementosRegistrations()
        {
            yield return CreateSingleton<EmpresaImplementoDatabaseAdapter>();
            yield return CreateSingleton<ImplementoDatabaseAdapter>();
            yield return CreateSingleton<NomeImplementoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasImplementoDatabaseAdapter>();
            yield return CreateSingleton<TipoImplementoImplementoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetImplementosOperacaoRegistrations()
        {
            yield return CreateSingleton<ImplementoImplementoOperacaoDatabaseAdapter>();
            yield return CreateSingleton<ImplementoOperacaoDatabaseAdapter>();
            yield return CreateSingleton<OperacaoImplementoOperacaoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasImplementoOperacaoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetOperacoesRegistrations()
        {
            yield return CreateSingleton<AtividadeOperacaoDatabaseAdapter>();
            yield return CreateSingleton<NomeOperacaoDatabaseAdapter>();
            yield return CreateSingleton<OperacaoDatabaseAdapter>();
            yield return CreateSingleton<ResponsavelOperacaoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasOperacaoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetReceitasOperacaoRegistrations()
        {
            yield return CreateSingleton<OperacaoReceitaOperacaoDatabaseAdapter>();
            yield return CreateSingleton<ReceitaOperacaoDatabaseAdapter>();
            yield return CreateSingleton<ReceitaReceitaOperacaoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasReceitaOperacaoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetTiposAtividadeRegistrations()
        {
            yield return CreateSingleton<NomeTipoAtividadeDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasTipoAtividadeDatabaseAdapter>();
            yield return CreateSingleton<TipoAtividadeDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetTiposImplementoRegistrations()
        {
            yield return CreateSingleton<ChecklistImplementoTipoImplementoDatabaseAdapter>();
            yield return CreateSingleton<NomeTipoImplementoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasTipoImplementoDatabaseAdapter>();
            yield return CreateSingleton<TipoImplementoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetTiposImplementoAtividadeRegistrations()
        {
            yield return CreateSingleton<AtividadeTipoImplementoAtividadeDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasTipoImplementoAtividadeDatabaseAdapter>();
            yield return CreateSingleton<TipoImplementoAtividadeDatabaseAdapter>();
            yield return CreateSingleton<TipoImplementoTipoImplementoAtividadeDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetChecklistsImplementoRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<ChecklistImplementoDatabaseAdapter>();
            // pendente yield return CreateSingleton<NomeChecklistImplementoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasChecklistImplementoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetChecklistsVeiculoRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<ChecklistVeiculoDatabaseAdapter>();
            // pendente yield return CreateSingleton<NomeChecklistVeiculoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasChecklistVeiculoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetItensChecklistImplementoRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<ChecklistImplementoItemChecklistImplementoDatabaseAdapter>();
            // pendente yield return CreateSingleton<ItemChecklistImplementoDatabaseAdapter>();
            // pendente yield return CreateSingleton<NomeItemChecklistImplementoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasItemChecklistImplementoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetItensChecklistVeiculoRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<ChecklistVeiculoItemChecklistVeiculoDatabaseAdapter>();
            // pendente yield return CreateSingleton<ItemChecklistVeiculoDatabaseAdapter>();
            // pendente yield return CreateSingleton<NomeItemChecklistVeiculoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasItemChecklistVeiculoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetConfiguracoesOperacaoRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<ConfiguracaoOperacaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<NomeConfiguracaoOperacaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<OperacaoConfiguracaoOperacaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasConfiguracaoOperacaoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetControladoresRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<ControladorDatabaseAdapter>();
            // pendente yield return CreateSingleton<NomeControladorDatabaseAdapter>();
            // pendente yield return CreateSingleton<SecaoProdutoAplicacaoControladorDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasControladorDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetProdutosAplicacaoRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<ConfiguracaoOperacaoProdutoAplicacaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<NomeProdutoAplicacaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<ProdutoAplicacaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasProdutoAplicacaoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetSecoesControladorRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<ControladorSecaoControladorDatabaseAdapter>();
            // pendente yield return CreateSingleton<NomeSecaoControladorDatabaseAdapter>();
            // pendente yield return CreateSingleton<SecaoControladorDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasSecaoControladorDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetSecoesProdutoAplicacaoRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<NomeSecaoProdutoAplicacaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<ProdutoAplicacaoSecaoProdutoAplicacaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SecaoProdutoAplicacaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasSecaoProdutoAplicacaoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetSensoresConfiguracaoOperacaoRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<ConfiguracaoOperacaoSensorConfiguracaoOperacaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<EventoSensorSensorConfiguracaoOperacaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<NomeSensorConfiguracaoOperacaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SensorConfiguracaoOperacaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasSensorConfiguracaoOperacaoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetSensoresControladorRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<ControladorSensorControladorDatabaseAdapter>();
            // pendente yield return CreateSingleton<EventoSensorSensorControladorDatabaseAdapter>();
            // pendente yield return CreateSingleton<NomeSensorControladorDatabaseAdapter>();
            // pendente yield return CreateSingleton<SensorControladorDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasSensorControladorDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetSensoresProdutoAplicacaoRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<EventoSensorSensorProdutoAplicacaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<NomeSensorProdutoAplicacaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<ProdutoAplicacaoSensorProdutoAplicacaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SensorProdutoAplicacaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasSensorProdutoAplicacaoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetSensoresSecaoProdutoAplicacaoRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<EventoSensorSensorSecaoProdutoAplicacaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<NomeSensorSecaoProdutoAplicacaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SecaoProdutoAplicacaoSensorSecaoProdutoAplicacaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SensorSecaoProdutoAplicacaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasSensorSecaoProdutoAplicacaoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetContratosEstrategicosRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<ContratoEstrategicoDatabaseAdapter>();
            // pendente yield return CreateSingleton<NomeContratoEstrategicoDatabaseAdapter>();
            // pendente yield return CreateSingleton<PlanejamentoContratoEstrategicoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasContratoEstrategicoDatabaseAdapter>();
            // pendente yield return CreateSingleton<TipoAtividadeContratoEstrategicoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetContratosOperacionaisRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<ContratoOperacionalDatabaseAdapter>();
            // pendente yield return CreateSingleton<NomeContratoOperacionalDatabaseAdapter>();
            // pendente yield return CreateSingleton<OperacaoContratoOperacionalDatabaseAdapter>();
            // pendente yield return CreateSingleton<OrdemServicoContratoOperacionalDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasContratoOperacionalDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetContratosTaticosRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<AtividadeContratoTaticoDatabaseAdapter>();
            // pendente yield return CreateSingleton<ContratoTaticoDatabaseAdapter>();
            // pendente yield return CreateSingleton<MicroPlanejamentoContratoTaticoDatabaseAdapter>();
            // pendente yield return CreateSingleton<NomeContratoTaticoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasContratoTaticoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetReceitasContratoOperacionalRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<ContratoOperacionalReceitaContratoOperacionalDatabaseAdapter>();
            // pendente yield return CreateSingleton<ReceitaContratoOperacionalDatabaseAdapter>();
            // pendente yield return CreateSingleton<ReceitaReceitaContratoOperacionalDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasReceitaContratoOperacionalDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetEmpresasRegistrations()
        {
            yield return CreateSingleton<EmpresaDatabaseAdapter>();
            yield return CreateSingleton<NomeEmpresaDatabaseAdapter>();
            yield return CreateSingleton<ResponsavelEmpresaDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasEmpresaDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetFrentesTrabalhoRegistrations()
        {
            yield return CreateSingleton<FrenteTrabalhoDatabaseAdapter>();
            yield return CreateSingleton<NomeFrenteTrabalhoDatabaseAdapter>();
            yield return CreateSingleton<ResponsavelFrenteTrabalhoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasFrenteTrabalhoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetTurnosRegistrations()
        {
            yield return CreateSingleton<EmpresaTurnoDatabaseAdapter>();
            yield return CreateSingleton<NomeTurnoDatabaseAdapter>();
            yield return CreateSingleton<ResponsavelTurnoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasTurnoDatabaseAdapter>();
            yield return CreateSingleton<TurnoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetEventosAlarmeRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<EventoAlarmeDatabaseAdapter>();
            // pendente yield return CreateSingleton<NomeEventoAlarmeDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasEventoAlarmeDatabaseAdapter>();
            // pendente yield return CreateSingleton<TipoEventoAlarmeEventoAlarmeDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetEventosGastoRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<EventoGastoDatabaseAdapter>();
            // pendente yield return CreateSingleton<NomeEventoGastoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasEventoGastoDatabaseAdapter>();
            // pendente yield return CreateSingleton<TipoEventoGastoEventoGastoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetEventosManutencaoRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<EventoManutencaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<NomeEventoManutencaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasEventoManutencaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<TipoEventoManutencaoEventoManutencaoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetEventosOcupacaoRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<EventoOcupacaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<NomeEventoOcupacaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasEventoOcupacaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<TipoEventoOcupacaoEventoOcupacaoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetEventosSensorRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<EventoSensorDatabaseAdapter>();
            // pendente yield return CreateSingleton<NomeEventoSensorDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasEventoSensorDatabaseAdapter>();
            // pendente yield return CreateSingleton<TipoEventoSensorEventoSensorDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetTiposEventoAlarmeRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<NomeTipoEventoAlarmeDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasTipoEventoAlarmeDatabaseAdapter>();
            // pendente yield return CreateSingleton<TipoEventoAlarmeDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetTiposEventoGastoRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<NomeTipoEventoGastoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasTipoEventoGastoDatabaseAdapter>();
            // pendente yield return CreateSingleton<TipoEventoGastoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetTiposEventoManutencaoRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<NomeTipoEventoManutencaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasTipoEventoManutencaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<TipoEventoManutencaoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetTiposEventoOcupacaoRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<NomeTipoEventoOcupacaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasTipoEventoOcupacaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<TipoEventoOcupacaoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetTiposEventoSensorRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<NomeTipoEventoSensorDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasTipoEventoSensorDatabaseAdapter>();
            // pendente yield return CreateSingleton<TipoEventoSensorDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetBlocosRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<BlocoDatabaseAdapter>();
            // pendente yield return CreateSingleton<FazendaBlocoDatabaseAdapter>();
            // pendente yield return CreateSingleton<NomeBlocoDatabaseAdapter>();
            // pendente yield return CreateSingleton<ResponsavelBlocoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasBlocoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetFazendasRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<EmpresaFazendaDatabaseAdapter>();
            // pendente yield return CreateSingleton<FazendaDatabaseAdapter>();
            // pendente yield return CreateSingleton<NomeFazendaDatabaseAdapter>();
            // pendente yield return CreateSingleton<ResponsavelFazendaDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasFazendaDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetTalhoesRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<BlocoTalhaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<NomeTalhaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<ResponsavelTalhaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasTalhaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<TalhaoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetMissoesRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<ContratoOperacionalMissaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<MissaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<NomeMissaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasMissaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<TalhaoMissaoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetReceitasMissaoRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<MissaoReceitaMissaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<ReceitaMissaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<ReceitaReceitaMissaoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasReceitaMissaoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetCargosRegistrations()
        {
            yield return CreateSingleton<CargoDatabaseAdapter>();
            yield return CreateSingleton<NomeCargoDatabaseAdapter>();
            yield return CreateSingleton<ResponsavelCargoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasCargoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetPessoasRegistrations()
        {
            yield return CreateSingleton<CargoPessoaDatabaseAdapter>();
            yield return CreateSingleton<EmpresaPessoaDatabaseAdapter>();
            yield return CreateSingleton<NomeEmailPessoaDatabaseAdapter>();
            yield return CreateSingleton<NomePessoaDatabaseAdapter>();
            yield return CreateSingleton<PessoaDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasPessoaDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetFrentesTrabalhoMicroPlanejamentoRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<FrenteTrabalhoFrenteTrabalhoMicroPlanejamentoDatabaseAdapter>();
            // pendente yield return CreateSingleton<FrenteTrabalhoMicroPlanejamentoDatabaseAdapter>();
            // pendente yield return CreateSingleton<MicroPlanejamentoFrenteTrabalhoMicroPlanejamentoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasFrenteTrabalhoMicroPlanejamentoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetFrentesTrabalhoOrdemServicoRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<FrenteTrabalhoFrenteTrabalhoOrdemServicoDatabaseAdapter>();
            // pendente yield return CreateSingleton<FrenteTrabalhoOrdemServicoDatabaseAdapter>();
            // pendente yield return CreateSingleton<OrdemServicoFrenteTrabalhoOrdemServicoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasFrenteTrabalhoOrdemServicoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetFrentesTrabalhoPlanejamentoRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<FrenteTrabalhoFrenteTrabalhoPlanejamentoDatabaseAdapter>();
            // pendente yield return CreateSingleton<FrenteTrabalhoPlanejamentoDatabaseAdapter>();
            // pendente yield return CreateSingleton<PlanejamentoFrenteTrabalhoPlanejamentoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasFrenteTrabalhoPlanejamentoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetMicroPlanejamentosRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<MicroPlanejamentoDatabaseAdapter>();
            // pendente yield return CreateSingleton<NomeMicroPlanejamentoDatabaseAdapter>();
            // pendente yield return CreateSingleton<PlanejamentoMicroPlanejamentoDatabaseAdapter>();
            // pendente yield return CreateSingleton<ResponsavelMicroPlanejamentoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasMicroPlanejamentoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetMotoristasRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<MotoristaDatabaseAdapter>();
            // pendente yield return CreateSingleton<PessoaMotoristaDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasMotoristaDatabaseAdapter>();
            // pendente yield return CreateSingleton<VeiculoMotoristaDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetOrdensServicoRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<MicroPlanejamentoOrdemServicoDatabaseAdapter>();
            // pendente yield return CreateSingleton<NomeOrdemServicoDatabaseAdapter>();
            // pendente yield return CreateSingleton<OrdemServicoDatabaseAdapter>();
            // pendente yield return CreateSingleton<ResponsavelOrdemServicoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasOrdemServicoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetPlanejamentosRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<NomePlanejamentoDatabaseAdapter>();
            // pendente yield return CreateSingleton<PlanejamentoDatabaseAdapter>();
            // pendente yield return CreateSingleton<ResponsavelPlanejamentoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasPlanejamentoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetCategoriasProdutoRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<CategoriaProdutoDatabaseAdapter>();
            // pendente yield return CreateSingleton<NomeCategoriaProdutoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasCategoriaProdutoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetProdutosRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<NomeProdutoDatabaseAdapter>();
            // pendente yield return CreateSingleton<ProdutoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasProdutoDatabaseAdapter>();
            // pendente yield return CreateSingleton<TipoProdutoProdutoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetReceitasRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<NomeReceitaDatabaseAdapter>();
            // pendente yield return CreateSingleton<ReceitaDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasReceitaDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetTiposProdutoRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<CategoriaProdutoTipoProdutoDatabaseAdapter>();
            // pendente yield return CreateSingleton<NomeTipoProdutoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasTipoProdutoDatabaseAdapter>();
            // pendente yield return CreateSingleton<TipoProdutoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetDispositivosRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<DispositivoDatabaseAdapter>();
            // pendente yield return CreateSingleton<EmpresaDispositivoDatabaseAdapter>();
            // pendente yield return CreateSingleton<FrenteTrabalhoDispositivoDatabaseAdapter>();
            // pendente yield return CreateSingleton<NomeDispositivoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasDispositivoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetFrotasRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<ChecklistVeiculoFrotaDatabaseAdapter>();
            // pendente yield return CreateSingleton<FrotaDatabaseAdapter>();
            // pendente yield return CreateSingleton<NomeFrotaDatabaseAdapter>();
            // pendente yield return CreateSingleton<ResponsavelFrotaDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasFrotaDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetRegistrosFrenteTrabalhoVeiculoRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<RegistroFrenteTrabalhoVeiculoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasRegistroFrenteTrabalhoVeiculoDatabaseAdapter>();
        }

        private static IEnumerable<ContainerRegistration> GetVeiculosRegistrations()
        {
            yield break; // pendente
            // pendente yield return CreateSingleton<EmpresaVeiculoDatabaseAdapter>();
            // pendente yield return CreateSingleton<FrenteTrabalhoVeiculoDatabaseAdapter>();
            // pendente yield return CreateSingleton<FrotaVeiculoDatabaseAdapter>();
            // pendente yield return CreateSingleton<NomeVeiculoDatabaseAdapter>();
            // pendente yield return CreateSingleton<SomaReferenciasVeiculoDatabaseAdapter>();
            // pendente yield return CreateSingleton<VeiculoDatabaseAdapter>();
        }
    }
}
