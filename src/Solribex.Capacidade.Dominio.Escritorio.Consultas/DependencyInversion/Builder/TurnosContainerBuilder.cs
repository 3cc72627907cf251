/*
 * Container builder for Turno queries: it yields three table-mapping providers over
 * TurnoTableMapping, two composed providers for a Turno's responsible persons, the
 * ResponsavelTurnoComAssociacaoDatabaseAdapter, and five Consulta classes. The three table
 * mappings it names, TurnoTableMapping, PessoaTableMapping and
 * AssociacaoTurnoResponsavelTableMapping, are registered by ModeloContainerBuilder.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Turnos.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.Turnos;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloEmpresa;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPessoa;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
    internal sealed class TurnosContainerBuilder : ImmutableContainerBuilder
    {
        public TurnosContainerBuilder() : base(GetRegistrations(), true) { }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<Turno, TurnoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeTurno, TurnoTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<Turno, TurnoTableMapping>>();
            // ResponsavelTurno is composed over the person mapping, while its association wrapper
            // is composed over AssociacaoTurnoResponsavelTableMapping.
            yield return CreateSingleton<ComposedModelTableMappingProvider<ResponsavelTurno, PessoaTableMapping>>();
            yield return CreateSingleton<ComposedModelTableMappingProvider<ResponsavelComAssociacao<ResponsavelTurno>, AssociacaoTurnoResponsavelTableMapping>>();
            yield return CreateSingleton<ResponsavelTurnoComAssociacaoDatabaseAdapter>();

            // Five Consulta classes in alphabetical order: count, reference sum, all names, all,
            // single lookup.
            yield return CreateSingleton<ConsultaContarNumeroTurnos>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasTurno>();
            yield return CreateSingleton<ConsultaObterTodosNomesTurnos>();
            yield return CreateSingleton<ConsultaObterTodosTurnos>();
            yield return CreateSingleton<ConsultaObterTurno>();
        }
    }
}
