/*
 * Loads a single EventoManutencao by identity using a find-one query over joined data, created
 * once from the injected factory and reused for each request.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosManutencao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosManutencao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosManutencao
{
    internal sealed class ConsultaObterEventoManutencao : QueryHandler<ObterEventoManutencao, EventoManutencao>
    {
        private readonly RepositoryQuery<IdentidadeEventoManutencao, EventoManutencao> findOneQuery;

        public ConsultaObterEventoManutencao(FindOneJoinedFactory<EventoManutencao, IdentidadeEventoManutencao> findOneFactory)
        {
            this.findOneQuery = findOneFactory.Create();
        }

        public async Task<EventoManutencao> Handle(ObterEventoManutencao request, CancellationToken cancellationToken)
        {
            // The request's integer identity is wrapped in IdentidadeEventoManutencao, the key
            // type that EventoManutencaoDatabaseAdapter.ToDbParameters maps to the
            // idmaintenanceevent column; the query's result is returned without further checks.
            return await findOneQuery.Execute(new IdentidadeEventoManutencao(request.Identidade), cancellationToken).NoSync();
        }
    }
}
