/*
 * Answers a request for the total number of companies by running a count-all query over Empresa.
 * The query object is built once from the injected factory in the constructor and reused by every
 * call to Handle.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Empresas;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Empresas.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.Empresas
{
    internal sealed class ConsultaContarNumeroEmpresas : QueryHandler<ContarNumeroEmpresas, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroEmpresas(CountAllFactory<Empresa> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        /// <summary>
        /// The count takes no input (Void), so nothing in the request is read.
        /// </summary>
        public Task<long> Handle(ContarNumeroEmpresas request, System.Threading.CancellationToken cancellationToken) => countQuery.Execute(cancellationToken);
    }
}
