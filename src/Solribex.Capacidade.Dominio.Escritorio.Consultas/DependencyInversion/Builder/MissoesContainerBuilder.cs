/*
 * Assembles the container for mission queries. Three table mapping providers built on
 * MissaoTableMapping come first, followed by five query classes. Each is registered with
 * CreateSingleton and passed lazily to ImmutableContainerBuilder with allowOverwriting set to
 * true.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.Missoes.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloMissao.Missoes;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloMissao;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPessoa;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
    internal sealed class MissoesContainerBuilder : ImmutableContainerBuilder
    {
        public MissoesContainerBuilder()
            : base(GetRegistrations(), allowOverwriting: true)
        { }

        /// <summary>
        /// Because this is an iterator, no registration exists until the sequence is enumerated,
        /// and the yields keep their written order.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<Missao, MissaoTableMapping>>();
            // NomeMissao and Missao share MissaoTableMapping as their mapping type.
            yield return CreateSingleton<ModelTableMappingProvider<NomeMissao, MissaoTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<Missao, MissaoTableMapping>>();

            yield return CreateSingleton<ConsultaContarNumeroMissoes>();
            yield return CreateSingleton<ConsultaObterMissao>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasMissao>();
            yield return CreateSingleton<ConsultaObterTodasMissoes>();
            yield return CreateSingleton<ConsultaObterTodosNomesMissoes>();
        }
    }
}
