/*
 * Returns, for one company, the counts of records in other tables that refer to it, as one
 * SomaReferenciasEmpresa. The dependents-count query is created once in the constructor from the
 * factory and reused for each request.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Empresas;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Empresas.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.Empresas;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.Empresas
{
    internal sealed class ConsultaObterSomaReferenciasEmpresa : QueryHandler<ObterSomaReferenciasEmpresa, SomaReferenciasEmpresa>
    {
        private readonly RepositoryQuery<IdentidadeEmpresa, SomaReferenciasEmpresa> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasEmpresa(CountDependentsFactory<Empresa, IdentidadeEmpresa, SomaReferenciasEmpresa> obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasEmpresa> Handle(ObterSomaReferenciasEmpresa request, System.Threading.CancellationToken cancellationToken)
            => calcularReferenciasQuery.Execute(new IdentidadeEmpresa(request.Identidade), cancellationToken);
    }
}
