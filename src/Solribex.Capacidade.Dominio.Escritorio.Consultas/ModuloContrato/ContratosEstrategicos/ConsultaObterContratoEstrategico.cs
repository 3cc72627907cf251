/*
 * Loads one ContratoEstrategico by its composite key of planning and activity-type identities. It
 * uses a find-one query created once from the injected FindOneJoinedFactory and reused for all
 * requests.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosEstrategicos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosEstrategicos.Dados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosEstrategicos
{
    using static ThreadingExtensions;

    internal sealed class ConsultaObterContratoEstrategico : Domain.Application.Messaging.QueryHandler<ObterContratoEstrategico, ContratoEstrategico>
    {
        private readonly RepositoryQuery<IdentidadeContratoEstrategico, ContratoEstrategico> findOneQuery;

        public ConsultaObterContratoEstrategico(FindOneJoinedFactory<ContratoEstrategico, IdentidadeContratoEstrategico> findOneFactory)
        {
            this.findOneQuery = findOneFactory.Create();
        }

        public async Task<ContratoEstrategico> Handle(ObterContratoEstrategico request, CancellationToken cancellationToken)
        {
            // A new IdentidadeContratoEstrategico is built for each request with planning first
            // and activity type second, matching the order of its constructor parameters, and the
            // result is awaited through NoSync.
            return await findOneQuery.Execute( 
                new IdentidadeContratoEstrategico(request.IdentidadePlanejamento, request.IdentidadeTipoAtividade), 
                cancellationToken: cancellationToken).NoSync();
        }
    }
}
