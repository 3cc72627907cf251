/*
 * Assembles a fixed set of container registrations for the company queries and passes them to the
 * ImmutableContainerBuilder base on construction. Plain providers cover Empresa and NomeEmpresa.
 * Composed providers cover the responsible party, both alone and wrapped with its association, and
 * a database adapter is registered for that wrapped form. The Consulta query classes come last.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Empresas.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.Empresas;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloEmpresa;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPessoa;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
    internal sealed class EmpresasContainerBuilder : ImmutableContainerBuilder
    {
        public EmpresasContainerBuilder() :
            base(GetRegistrations()) { }

        /// <summary>
        /// This iterator yields registrations lazily in the order written, so enumerating it again
        /// creates every registration again.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // Empresa and NomeEmpresa both map through EmpresaTableMapping.
            yield return CreateSingleton<ModelTableMappingProvider<Empresa, EmpresaTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeEmpresa, EmpresaTableMapping>>();
            // ResponsavelEmpresa borrows PessoaTableMapping from the person module instead of a
            // company-specific mapping.
            yield return CreateSingleton<ComposedModelTableMappingProvider<ResponsavelEmpresa, PessoaTableMapping>>();
            // The association-wrapped ResponsavelEmpresa maps onto
            // AssociacaoEmpresaResponsavelTableMapping, separate from the person mapping used for
            // the bare type.
            yield return CreateSingleton<ComposedModelTableMappingProvider<ResponsavelComAssociacao<ResponsavelEmpresa>, AssociacaoEmpresaResponsavelTableMapping>>();
            
            yield return CreateSingleton<ResponsavelEmpresaComAssociacaoDatabaseAdapter>();
            
            yield return CreateSingleton<ConsultaContarNumeroEmpresas>();
            yield return CreateSingleton<ConsultaObterEmpresa>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasEmpresa>();
            yield return CreateSingleton<ConsultaObterTodasEmpresas>();
            yield return CreateSingleton<ConsultaObterTodosNomesEmpresas>();
        }
    }
}
