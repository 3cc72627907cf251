/*
 * Assembles the container for operation queries. It registers mapping providers for Operacao, its
 * name model, its responsible people and their association records, then a join factory keyed by
 * the parent Atividade, a database adapter for responsible-with-association data, and six query
 * classes. All are singleton registrations yielded lazily to ImmutableContainerBuilder with
 * allowOverwriting set to true.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Operacoes.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Atividades;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Operacoes;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloAtividade;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPessoa;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
    internal sealed class OperacoesContainerBuilder : ImmutableContainerBuilder
    {
        public OperacoesContainerBuilder()
            : base(GetRegistrations(), allowOverwriting: true)
        { }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<Operacao, OperacaoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeOperacao, OperacaoTableMapping>>();
            // ResponsavelOperacao is composed over PessoaTableMapping, the same person mapping
            // that the micro-planning and service order builders use for their responsible models.
            yield return CreateSingleton<ComposedModelTableMappingProvider<ResponsavelOperacao,  PessoaTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<Operacao, OperacaoTableMapping>>();
            // The association form of the responsible model uses
            // AssociacaoOperacaoResponsavelTableMapping instead of the person mapping.
            yield return CreateSingleton<ComposedModelTableMappingProvider<ResponsavelComAssociacao<ResponsavelOperacao>, AssociacaoOperacaoResponsavelTableMapping>>();

            // Keys Operacao to its parent Atividade through IdentidadeAtividade;
            // ConsultaObterTodasOperacoesPorAtividade, registered below, is the query named for
            // that same parent.
            yield return CreateSingleton<FindAllJoinedByParentFactory<Operacao, Atividade, IdentidadeAtividade>>();

            yield return CreateSingleton<ResponsavelOperacaoComAssociacaoDatabaseAdapter>();

            yield return CreateSingleton<ConsultaContarNumeroOperacoes>();
            yield return CreateSingleton<ConsultaObterOperacao>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasOperacao>();
            yield return CreateSingleton<ConsultaObterTodasOperacoes>();
            yield return CreateSingleton<ConsultaObterTodasOperacoesPorAtividade>();
            yield return CreateSingleton<ConsultaObterTodosNomesOperacoes>();
        }
    }
}
