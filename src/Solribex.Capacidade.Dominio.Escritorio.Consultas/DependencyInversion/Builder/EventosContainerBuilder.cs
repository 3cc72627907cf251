/*
 * Builds an immutable dependency container of singleton registrations for the event module's query
 * side. It covers five TipoEvento categories (Alarme, Gasto, Manutencao, Ocupacao, Sensor) and the
 * five matching Evento categories. Each category contributes its table-mapping providers and then
 * its query classes. All of them come from one lazily evaluated sequence that is handed to the
 * base constructor. The TipoEvento groups yield seven registrations each and the Evento groups
 * eight each, 75 in all.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosAlarme.Dados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosGasto.Dados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosManutencao.Dados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosOcupacao.Dados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosSensor.Dados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoAlarme.Dados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoGasto.Dados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoManutencao.Dados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoOcupacao.Dados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoSensor.Dados;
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
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloEvento;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloLocal;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPessoa;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder {
    // ReSharper disable once ClassNeverInstantiated.Global
    internal sealed class EventosContainerBuilder : ImmutableContainerBuilder {

        /// <summary>
        /// The constructor does no work of its own. It passes the unevaluated iterator from
        /// GetRegistrations to the base class, so no registration is created until the base
        /// enumerates the sequence.
        /// </summary>
        public EventosContainerBuilder() : base(GetRegistrations()) { }


        /// <summary>
        /// An iterator method: each yield return produces one registration on demand, in the order
        /// written. To register a new query or provider, add a line to the matching group here; a
        /// type that is left out is not registered by this builder.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetRegistrations() {
            // Every TipoEvento group follows the same seven-step pattern. First come two mapping
            // providers over one table mapping, one for the full model and one for its Nome model.
            // Then come five queries: ContarNumero, Obter, ObterSomaReferencias, ObterTodas and
            // ObterTodosNomes.
            yield return CreateSingleton<ModelTableMappingProvider<TipoEventoAlarme, TipoEventoAlarmeTableMapping>>();
            // The Nome model reuses TipoEventoAlarmeTableMapping, so both providers work from the
            // same table mapping, and changing that mapping affects both.
            yield return CreateSingleton<ModelTableMappingProvider<NomeTipoEventoAlarme, TipoEventoAlarmeTableMapping>>();
            yield return CreateSingleton<ConsultaContarNumeroTiposEventoAlarme>();
            yield return CreateSingleton<ConsultaObterTipoEventoAlarme>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasTipoEventoAlarme>();
            yield return CreateSingleton<ConsultaObterTodasTiposEventoAlarme>();
            yield return CreateSingleton<ConsultaObterTodosNomesTiposEventoAlarme>();

            // Same seven registrations as the Alarme group, closed over the Gasto types.
            yield return CreateSingleton<ModelTableMappingProvider<TipoEventoGasto, TipoEventoGastoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeTipoEventoGasto, TipoEventoGastoTableMapping>>();
            yield return CreateSingleton<ConsultaContarNumeroTiposEventoGasto>();
            yield return CreateSingleton<ConsultaObterTipoEventoGasto>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasTipoEventoGasto>();
            yield return CreateSingleton<ConsultaObterTodasTiposEventoGasto>();
            yield return CreateSingleton<ConsultaObterTodosNomesTiposEventoGasto>();

            // Same seven registrations, closed over the Manutencao types.
            yield return CreateSingleton<ModelTableMappingProvider<TipoEventoManutencao, TipoEventoManutencaoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeTipoEventoManutencao, TipoEventoManutencaoTableMapping>>();
            yield return CreateSingleton<ConsultaContarNumeroTiposEventoManutencao>();
            yield return CreateSingleton<ConsultaObterTipoEventoManutencao>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasTipoEventoManutencao>();
            yield return CreateSingleton<ConsultaObterTodasTiposEventoManutencao>();
            yield return CreateSingleton<ConsultaObterTodosNomesTiposEventoManutencao>();

            // Same seven registrations, closed over the Ocupacao types.
            yield return CreateSingleton<ModelTableMappingProvider<TipoEventoOcupacao, TipoEventoOcupacaoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeTipoEventoOcupacao, TipoEventoOcupacaoTableMapping>>();
            yield return CreateSingleton<ConsultaContarNumeroTiposEventoOcupacao>();
            yield return CreateSingleton<ConsultaObterTipoEventoOcupacao>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasTipoEventoOcupacao>();
            yield return CreateSingleton<ConsultaObterTodasTiposEventoOcupacao>();
            yield return CreateSingleton<ConsultaObterTodosNomesTiposEventoOcupacao>();

            // Same seven registrations, closed over the Sensor types; this is the last TipoEvento
            // group.
            yield return CreateSingleton<ModelTableMappingProvider<TipoEventoSensor, TipoEventoSensorTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeTipoEventoSensor, TipoEventoSensorTableMapping>>();
            yield return CreateSingleton<ConsultaContarNumeroTiposEventoSensor>();
            yield return CreateSingleton<ConsultaObterTipoEventoSensor>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasTipoEventoSensor>();
            yield return CreateSingleton<ConsultaObterTodasTiposEventoSensor>();
            yield return CreateSingleton<ConsultaObterTodosNomesTiposEventoSensor>();

            // Each Evento group yields eight registrations: the full and Nome mapping providers, a
            // third provider over the same table mapping, and then five queries. Here
            // ObterSomaReferencias is yielded last, whereas in the TipoEvento groups it is third.
            yield return CreateSingleton<ModelTableMappingProvider<EventoAlarme, EventoAlarmeTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeEventoAlarme, EventoAlarmeTableMapping>>();
            // The third provider for EventoAlarme is the NameOnlyDependencies variant, closed over
            // the same model and table mapping as the plain provider two lines above.
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<EventoAlarme, EventoAlarmeTableMapping>>();
            yield return CreateSingleton<ConsultaContarNumeroEventosAlarme>();
            yield return CreateSingleton<ConsultaObterEventoAlarme>();
            yield return CreateSingleton<ConsultaObterTodosEventosAlarme>();
            yield return CreateSingleton<ConsultaObterTodosNomesEventosAlarme>();
            // ObterSomaReferencias closes every Evento group, after the names query.
            yield return CreateSingleton<ConsultaObterSomaReferenciasEventoAlarme>();

            yield return CreateSingleton<ModelTableMappingProvider<EventoGasto, EventoGastoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeEventoGasto, EventoGastoTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<EventoGasto, EventoGastoTableMapping>>();
            yield return CreateSingleton<ConsultaContarNumeroEventosGasto>();
            yield return CreateSingleton<ConsultaObterEventoGasto>();
            yield return CreateSingleton<ConsultaObterTodosEventosGasto>();
            yield return CreateSingleton<ConsultaObterTodosNomesEventosGasto>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasEventoGasto>();

            yield return CreateSingleton<ModelTableMappingProvider<EventoManutencao, EventoManutencaoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeEventoManutencao, EventoManutencaoTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<EventoManutencao, EventoManutencaoTableMapping>>();
            yield return CreateSingleton<ConsultaContarNumeroEventosManutencao>();
            yield return CreateSingleton<ConsultaObterEventoManutencao>();
            yield return CreateSingleton<ConsultaObterTodosEventosManutencao>();
            yield return CreateSingleton<ConsultaObterTodosNomesEventosManutencao>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasEventoManutencao>();

            // The Ocupacao group keeps the eight-registration shape but differs from the other
            // Evento groups at its third provider.
            yield return CreateSingleton<ModelTableMappingProvider<EventoOcupacao, EventoOcupacaoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeEventoOcupacao, EventoOcupacaoTableMapping>>();
            // Here the third provider is ComposedModelTableMappingProvider, while Alarme, Gasto,
            // Manutencao and Sensor use NameOnlyDependenciesModelTableMappingProvider. A change
            // applied to all Evento groups must keep this difference.
            yield return CreateSingleton<ComposedModelTableMappingProvider<EventoOcupacao, EventoOcupacaoTableMapping>>();
            yield return CreateSingleton<ConsultaContarNumeroEventosOcupacao>();
            yield return CreateSingleton<ConsultaObterEventoOcupacao>();
            yield return CreateSingleton<ConsultaObterTodosEventosOcupacao>();
            yield return CreateSingleton<ConsultaObterTodosNomesEventosOcupacao>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasEventoOcupacao>();

            // The Sensor group is the last in the sequence and uses the NameOnlyDependencies
            // provider, like Alarme, Gasto and Manutencao.
            yield return CreateSingleton<ModelTableMappingProvider<EventoSensor, EventoSensorTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeEventoSensor, EventoSensorTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<EventoSensor, EventoSensorTableMapping>>();
            yield return CreateSingleton<ConsultaContarNumeroEventosSensor>();
            yield return CreateSingleton<ConsultaObterEventoSensor>();
            yield return CreateSingleton<ConsultaObterTodosEventosSensor>();
            yield return CreateSingleton<ConsultaObterTodosNomesEventosSensor>();
            // After this final yield the iterator ends, so the base receives exactly the 75
            // registrations above.
            yield return CreateSingleton<ConsultaObterSomaReferenciasEventoSensor>();
        }
    }
}
