/*
 * Returns the reference totals for one work front. It wraps the request's integer identity in an
 * IdentidadeFrenteTrabalho and hands it to a dependents-count query built once by the injected
 * factory. The query's task is returned directly, with no await or further processing in this
 * handler.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.FrentesTrabalho;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.FrentesTrabalho
{
    internal sealed class ConsultaObterSomaReferenciasFrenteTrabalho : QueryHandler<ObterSomaReferenciasFrenteTrabalho, SomaReferenciasFrenteTrabalho>
    {
        public ConsultaObterSomaReferenciasFrenteTrabalho(CountDependentsFactory<FrenteTrabalho, IdentidadeFrenteTrabalho, SomaReferenciasFrenteTrabalho> obterSomaReferenciasFactory)
        {
            // Built once per handler instance and shared by every call to Handle.
            this.calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasFrenteTrabalho> Handle(ObterSomaReferenciasFrenteTrabalho request, CancellationToken cancellationToken)
        {
            return this.calcularReferenciasQuery.Execute(new IdentidadeFrenteTrabalho(request.Identidade), cancellationToken);
        }

        private readonly RepositoryQuery<IdentidadeFrenteTrabalho, SomaReferenciasFrenteTrabalho> calcularReferenciasQuery;
    }
}
