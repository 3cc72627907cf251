/*
 * Supplies the immutable container base with a fixed set of singleton registrations for the
 * work-front queries. First come the mapping providers that bind the FrenteTrabalho and
 * NomeFrenteTrabalho models to one table mapping, and responsible-person models to the person and
 * association mappings. Then come the adapter for responsibles with association and the five
 * queries over them. A static iterator yields the registrations, so none is built until the base
 * class enumerates the sequence.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.FrentesTrabalho;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloEmpresa;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPessoa;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
    internal sealed class FrentesTrabalhoContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// The iterator returned by GetRegistrations is created before the base constructor runs
        /// and is passed in unenumerated; the second argument true is forwarded unchanged.
        /// </summary>
        public FrentesTrabalhoContainerBuilder() : base(GetRegistrations(), true) { }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // FrenteTrabalho and NomeFrenteTrabalho share FrenteTrabalhoTableMapping, so both
            // models read from the same mapping.
            yield return CreateSingleton<ModelTableMappingProvider<FrenteTrabalho, FrenteTrabalhoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeFrenteTrabalho, FrenteTrabalhoTableMapping>>();
            yield return CreateSingleton<ComposedModelTableMappingProvider<ResponsavelFrenteTrabalho,
                                                PessoaTableMapping>>();
            // The wrapper pairing a responsible with its association is mapped against the
            // association table mapping, not against PessoaTableMapping like the bare responsible
            // above.
            yield return CreateSingleton<ComposedModelTableMappingProvider<ResponsavelComAssociacao<ResponsavelFrenteTrabalho>,
                                                AssociacaoFrenteTrabalhoResponsavelTableMapping>>();
            yield return CreateSingleton<ResponsavelFrenteTrabalhoComAssociacaoDatabaseAdapter>();

            // The queries follow the providers and adapter; the base receives entries in exactly
            // this yielded order.
            yield return CreateSingleton<ConsultaContarNumeroFrentesTrabalho>();
            yield return CreateSingleton<ConsultaObterFrenteTrabalho>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasFrenteTrabalho>();
            yield return CreateSingleton<ConsultaObterTodasFrentesTrabalho>();
            yield return CreateSingleton<ConsultaObterTodosNomesFrentesTrabalho>();
        }
    }
}
