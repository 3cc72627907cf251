/*
 * Handles a device-count request by running one count query, built once in the constructor from a
 * CountAllFactory over Dispositivo, and returning its long result; the handler never reads the
 * request's own fields.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Dispositivos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Dispositivos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Dispositivos
{
    
    internal sealed class ConsultaContarNumeroDispositivos : QueryHandler<ContarNumeroDispositivos, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroDispositivos(CountAllFactory<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Dispositivos.Dados.Dispositivo> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        /// <summary>
        /// The query's task is returned directly, so cancellation and any failure surface to the
        /// caller through that same task.
        /// </summary>
        public Task<long> Handle(ContarNumeroDispositivos request, CancellationToken cancellationToken) => countQuery.Execute(cancellationToken);
    }
}
