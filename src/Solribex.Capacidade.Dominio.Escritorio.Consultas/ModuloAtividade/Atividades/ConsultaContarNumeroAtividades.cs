/*
 * Answers a ContarNumeroAtividades request with the total number of Atividade rows, as a long. The
 * count query is created once in the constructor and shared by every call.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Atividades
{
    internal sealed class ConsultaContarNumeroAtividades : QueryHandler<ContarNumeroAtividades, long>
    {
        public ConsultaContarNumeroAtividades(CountAllFactory<Atividade> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        /// <summary>
        /// The Void input type means the count takes no arguments, which is why Handle passes
        /// nothing from the request.
        /// </summary>
        private readonly RepositoryQuery<Void, long> countQuery;

        public Task<long> Handle(ContarNumeroAtividades request, CancellationToken cancellationToken)
        {
            return countQuery.Execute(cancellationToken);
        }
    }
}
