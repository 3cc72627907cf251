/*
 * Assembles the container for person queries from three providers over PessoaTableMapping and
 * seven query classes, including ComEmail variants of the full listing and the name listing. All
 * are yielded lazily as singleton registrations to ImmutableContainerBuilder.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Pessoas.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPessoa.Pessoas;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPessoa;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
    internal sealed class PessoasContainerBuilder : ImmutableContainerBuilder
    {
        public PessoasContainerBuilder()
            : base(GetRegistrations(), allowOverwriting: true)
        { }

        /// <summary>
        /// The iterator creates registrations only on enumeration and keeps the mapping providers
        /// ahead of the queries.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // PessoaTableMapping, registered here for Pessoa, is also the mapping that the other
            // builders compose their responsible models over.
            yield return CreateSingleton<ModelTableMappingProvider<Pessoa, PessoaTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomePessoa, PessoaTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<Pessoa, PessoaTableMapping>>();

            yield return CreateSingleton<ConsultaContarNumeroPessoas>();
            yield return CreateSingleton<ConsultaObterPessoa>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasPessoa>();
            yield return CreateSingleton<ConsultaObterTodasPessoas>();
            // Both ComEmail queries are registered alongside their plain counterparts, not in
            // place of them.
            yield return CreateSingleton<ConsultaObterTodasPessoasComEmail>();
            yield return CreateSingleton<ConsultaObterTodosNomesPessoas>();
            yield return CreateSingleton<ConsultaObterTodosNomesPessoasComEmail>();
        }
    }
}
