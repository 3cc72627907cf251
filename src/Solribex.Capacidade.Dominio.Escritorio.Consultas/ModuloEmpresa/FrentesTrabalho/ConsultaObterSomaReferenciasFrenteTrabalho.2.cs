using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.FrentesTrabalho;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.FrentesTrabalho;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.FrentesTrabalho
{
    internal sealed class ConsultaObterSomaReferenciasFrenteTrabalho : QueryHandler<ObterSomaReferenciasFrenteTrabalho, SomaReferenciasFrenteTrabalho>
    {
        private readonly RepositoryQuery<IdentidadeFrenteTrabalho, SomaReferenciasFrenteTrabalho> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasFrenteTrabalho(CountDependentsFactory<FrenteTrabalho, IdentidadeFrenteTrabalho, SomaReferenciasFrenteTrabalho> obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasFrenteTrabalho> Handle(ObterSomaReferenciasFrenteTrabalho request, System.Threading.CancellationToken cancellationToken)
            => calcularReferenciasQuery.Execute(new IdentidadeFrenteTrabalho(request.Identidade), cancellationToken);
    }
}
