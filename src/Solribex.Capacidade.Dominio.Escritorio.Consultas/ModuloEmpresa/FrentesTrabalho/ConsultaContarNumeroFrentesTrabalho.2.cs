using System;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.FrentesTrabalho;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.FrentesTrabalho
{
    internal sealed class ConsultaContarNumeroFrentesTrabalho : QueryHandler<ContarNumeroFrentesTrabalho, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroFrentesTrabalho(CountAllFactory<FrenteTrabalho> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroFrentesTrabalho request, System.Threading.CancellationToken cancellationToken) => countQuery.Execute(cancellationToken);
    }
}
