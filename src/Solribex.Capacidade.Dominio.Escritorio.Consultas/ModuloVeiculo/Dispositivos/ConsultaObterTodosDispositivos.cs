/*
 * Returns one page of devices with their joined company and work front. A find-all-joined query is
 * created once and converted to paging. It is then run with each request passed directly as its
 * ObterPagina page description.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Dispositivos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Dispositivos.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Dispositivos
{
    internal sealed class ConsultaObterTodosDispositivos : QueryHandler<ObterTodosDispositivos, PaginaResultado<Dispositivo>>
    {
        /// <summary>
        /// Built in the constructor and reused by every Handle call, so the handler holds no
        /// per-request state.
        /// </summary>
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Dispositivo>> findQuery;
        public ConsultaObterTodosDispositivos(FindAllJoinedFactory<Dispositivo> findAllFactory)
        {
            this.findQuery = findAllFactory.Create().ConverteParaPaginacao();
        }
        public Task<PaginaResultado<Dispositivo>> Handle(ObterTodosDispositivos request, CancellationToken cancellationToken)
        {
            return findQuery.Execute(request, cancellationToken);
        }
    }
}
